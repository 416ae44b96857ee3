/*
 * Applies a week-invest receive reply. action reloads InvestFlag into the week-invest data,
 * rechecks its red state, and refreshes the panel's week-invest view and tab red state if the
 * panel exists.
 */
using Com.Message;
using Google.Protobuf;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SRebateHallWeekInvestReceiveHandler : IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_REBATE_HALL_WEEK_INVEST_RECEIVE _msg;

		public SRebateHallWeekInvestReceiveHandler()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			this._msg = new obretix_wwS_REBATE_HALL_WEEK_INVEST_RECEIVE();
			this._msg.MergeFrom(input);
		}

		public string getMessageString()
		{
			return (this._msg != null) ? this._msg.ToString() : string.Empty;
		}

		public void action()
		{
			// Unlike the invest reply, this handler does not reset the current day from
			// InvestTime.
			PadDataManager._rebatehallData.InitWeekInvestData(this._msg.InvestFlag);
			PadDataManager._rebatehallData.CheckWeekInvestRed();
			if (GUIManager.Pad_RebateHall != null)
			{
				GUIManager.Pad_RebateHall.InitWeekInvest();
				GUIManager.Pad_RebateHall.CheckTogRed();
			}
		}
	}
}
