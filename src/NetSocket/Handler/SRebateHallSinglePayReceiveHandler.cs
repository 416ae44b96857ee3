/*
 * Applies a single-pay receive reply. action stores the message's Times in
 * SingleChargeReceiveTimeData under its PayDiamond key, rechecks the single-charge red state and
 * refreshes the panel's tab red state.
 */
using Com.Message;
using Google.Protobuf;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SRebateHallSinglePayReceiveHandler : IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_REBATE_HALL_SINGLE_PAY_RECEIVE _msg;

		public SRebateHallSinglePayReceiveHandler()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			this._msg = new obretix_wwS_REBATE_HALL_SINGLE_PAY_RECEIVE();
			this._msg.MergeFrom(input);
		}

		public string getMessageString()
		{
			return (this._msg != null) ? this._msg.ToString() : string.Empty;
		}

		public void action()
		{
			// Only keys already present are updated. For example, a PayDiamond that is not in the
			// map changes nothing, but the red checks still run.
			if (PadDataManager._rebatehallData.SingleChargeReceiveTimeData.ContainsKey((int)this._msg.PayDiamond))
			{
				PadDataManager._rebatehallData.SingleChargeReceiveTimeData[(int)this._msg.PayDiamond] = this._msg.Times;
			}
			PadDataManager._rebatehallData.CheckSingleChargeRed();
			if (GUIManager.Pad_RebateHall != null)
			{
				GUIManager.Pad_RebateHall.CheckTogRed();
			}
		}
	}
}
