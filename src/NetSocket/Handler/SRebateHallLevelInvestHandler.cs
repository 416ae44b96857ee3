/*
 * Applies a level-invest reply. action stores the invested Diamond as CurInvest, recomputes the
 * upgrade-invest red state, then refreshes the rebate-hall panel's invest views if the panel
 * exists.
 */
using Com.Message;
using Google.Protobuf;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SRebateHallLevelInvestHandler : IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_REBATE_HALL_LEVEL_INVEST _msg;

		public SRebateHallLevelInvestHandler()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			this._msg = new obretix_wwS_REBATE_HALL_LEVEL_INVEST();
			this._msg.MergeFrom(input);
		}

		public string getMessageString()
		{
			return (this._msg != null) ? this._msg.ToString() : string.Empty;
		}

		public void action()
		{
			PadDataManager._rebatehallData.CurInvest = (int)this._msg.Diamond;
			// The data is updated even when the panel is null; only the UI calls are skipped.
			PadDataManager._rebatehallData.CheckUpgradeInvestRed();
			if (GUIManager.Pad_RebateHall != null)
			{
				GUIManager.Pad_RebateHall.InitRightInvestData();
				GUIManager.Pad_RebateHall.InitUpgradeInvest();
				GUIManager.Pad_RebateHall.CheckTogRed();
			}
		}
	}
}
