/*
 * Applies a day-sum-pay receive reply. buildMessage parses the bytes into _msg, then action marks
 * the reward given by Flag as received in the shared rebate-hall data and refreshes the red state
 * and the panel.
 */
using Com.Message;
using Google.Protobuf;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SRebateHallDaySumPayReceiveHandler : IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_REBATE_HALL_DAY_SUM_PAY_RECEIVE _msg;

		public SRebateHallDaySumPayReceiveHandler()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			// A new instance is made on each call because MergeFrom merges into the fields already
			// present instead of replacing them.
			this._msg = new obretix_wwS_REBATE_HALL_DAY_SUM_PAY_RECEIVE();
			this._msg.MergeFrom(input);
		}

		public string getMessageString()
		{
			return (this._msg != null) ? this._msg.ToString() : string.Empty;
		}

		public void action()
		{
			PadDataManager._rebatehallData.HaveReceiveReward((int)this._msg.Flag);
			PadDataManager._rebatehallData.CheckDailyChargeRed();
			if (GUIManager.Pad_RebateHall != null)
			{
				GUIManager.Pad_RebateHall.InitDailyCharge();
				GUIManager.Pad_RebateHall.CheckTogRed();
			}
		}
	}
}
