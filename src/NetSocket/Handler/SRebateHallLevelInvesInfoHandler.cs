/*
 * Loads level-invest state from the server into the shared rebate-hall data. buildMessage parses
 * _msg, and action passes ReceivedReward to InitUpgradeInvestData and stores InvestDiamond as
 * CurInvest.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
	public class SRebateHallLevelInvesInfoHandler : IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_REBATE_HALL_LEVEL_INVEST_INFO _msg;

		public SRebateHallLevelInvesInfoHandler()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			this._msg = new obretix_wwS_REBATE_HALL_LEVEL_INVEST_INFO();
			this._msg.MergeFrom(input);
		}

		public string getMessageString()
		{
			return (this._msg != null) ? this._msg.ToString() : string.Empty;
		}

		/// <summary>
		/// Only the data model is updated here; no red check or panel refresh follows.
		/// </summary>
		public void action()
		{
			PadDataManager._rebatehallData.InitUpgradeInvestData(this._msg.ReceivedReward);
			PadDataManager._rebatehallData.CurInvest = (int)this._msg.InvestDiamond;
		}
	}
}
