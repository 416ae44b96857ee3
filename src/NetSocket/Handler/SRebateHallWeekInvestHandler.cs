/*
 * Applies a week-invest reply. action reloads InvestFlag and the current day from InvestTime,
 * rechecks the week-invest red state, and refreshes the panel's week-invest view and tab red state
 * if the panel exists.
 */
using Com.Message;
using Google.Protobuf;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SRebateHallWeekInvestHandler : IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_REBATE_HALL_WEEK_INVEST _msg;

		public SRebateHallWeekInvestHandler()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			this._msg = new obretix_wwS_REBATE_HALL_WEEK_INVEST();
			this._msg.MergeFrom(input);
		}

		public string getMessageString()
		{
			return (this._msg != null) ? this._msg.ToString() : string.Empty;
		}

		public void action()
		{
			// Uses the same init order as the info handler, plus a red check and a UI refresh.
			PadDataManager._rebatehallData.InitWeekInvestData(this._msg.InvestFlag);
			PadDataManager._rebatehallData.InitWeekInvestCurDay(this._msg.InvestTime);
			PadDataManager._rebatehallData.CheckWeekInvestRed();
			if (GUIManager.Pad_RebateHall != null)
			{
				GUIManager.Pad_RebateHall.InitWeekInvest();
				GUIManager.Pad_RebateHall.CheckTogRed();
			}
		}
	}
}
