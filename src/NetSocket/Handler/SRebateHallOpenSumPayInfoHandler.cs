/*
 * Updates first-charge state from the server's list of received reward ids. action replaces
 * ReceivedChargeReward, and when its count matches ChargeReward it hides the first-charge button
 * and its app icon. It then refreshes the first-charge panel if it is open.
 */
using System;
using System.Collections.Generic;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
	public class SRebateHallOpenSumPayInfoHandler : IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_REBATE_HALL_OPEN_SUM_PAY_INFO _msg;

		public SRebateHallOpenSumPayInfoHandler()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			this._msg = new obretix_wwS_REBATE_HALL_OPEN_SUM_PAY_INFO();
			this._msg.MergeFrom(input);
		}

		public string getMessageString()
		{
			return (this._msg != null) ? this._msg.ToString() : string.Empty;
		}

		public void action()
		{
			if (this._msg.IdList.Count > 0)
			{
				PadDataManager._firstchargeData.ReceivedChargeReward = ExtensionMethods.ToList<int>(this._msg.IdList);
			}
			else
			{
				PadDataManager._firstchargeData.ReceivedChargeReward = new List<int>();
			}
			// Counts are compared, not ids. With 3 rewards, ids [1,2,3] hide the button and [1,2]
			// keep it; zero rewards with an empty list also hide it.
			if (PadDataManager._firstchargeData.ReceivedChargeReward.Count == PadDataManager._firstchargeData.ChargeReward.Count)
			{
				PadDataManager._firstchargeData.IsShowFirstChargeBtn = false;
				GUIManager.MainGUIPanel.APPIcon[12].SetActive(false);
				GUIManager.MainGUIPanel.RepositionAPP();
			}
			else
			{
				PadDataManager._firstchargeData.IsShowFirstChargeBtn = true;
			}
			if (GUIManager.Pad_FirstCharge != null)
			{
				GUIManager.Pad_FirstCharge.InitNextData();
			}
		}
	}
}
