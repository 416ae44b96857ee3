/*
 * Loads week-invest state. action feeds InvestFlag to InitWeekInvestData, installs a fixed diamond
 * list built here rather than taken from the message, then sets the current day from InvestTime.
 */
using System.Collections.Generic;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
	public class SRebateHallWeekInvesInfotHandler : IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_REBATE_HALL_WEEK_INVEST_INFO _msg;

		public SRebateHallWeekInvesInfotHandler()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			this._msg = new obretix_wwS_REBATE_HALL_WEEK_INVEST_INFO();
			this._msg.MergeFrom(input);
		}

		public string getMessageString()
		{
			return (this._msg != null) ? this._msg.ToString() : string.Empty;
		}

		public void action()
		{
			PadDataManager._rebatehallData.InitWeekInvestData(this._msg.InvestFlag);
			// The list has seven entries, 200 followed by six 50s. Each call builds a new list, so
			// list references held from an earlier call are not mutated.
			List<int> list = new List<int>();
			list.Add(200);
			list.Add(50);
			list.Add(50);
			list.Add(50);
			list.Add(50);
			list.Add(50);
			list.Add(50);
			PadDataManager._rebatehallData.WeekInvestDiamond = list;
			PadDataManager._rebatehallData.InitWeekInvestCurDay(this._msg.InvestTime);
		}
	}
}
