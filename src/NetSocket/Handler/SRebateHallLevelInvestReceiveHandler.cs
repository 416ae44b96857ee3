/*
 * Applies a level-invest receive reply by writing BindDiamond into UpgradeInvestData under the
 * message's Level. It then rechecks the upgrade-invest red state and the panel's tab red state.
 */
using Com.Message;
using Google.Protobuf;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SRebateHallLevelInvestReceiveHandler : IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_REBATE_HALL_LEVEL_INVEST_RECEIVE _msg;

		public SRebateHallLevelInvestReceiveHandler()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			this._msg = new obretix_wwS_REBATE_HALL_LEVEL_INVEST_RECEIVE();
			this._msg.MergeFrom(input);
		}

		public string getMessageString()
		{
			return (this._msg != null) ? this._msg.ToString() : string.Empty;
		}

		public void action()
		{
			// Only a level already in the map is overwritten. For example, a Level of 30 that is
			// absent from the map is ignored, yet the red checks below still run.
			if (PadDataManager._rebatehallData.UpgradeInvestData.ContainsKey((int)this._msg.Level))
			{
				PadDataManager._rebatehallData.UpgradeInvestData[(int)this._msg.Level] = (int)this._msg.BindDiamond;
			}
			PadDataManager._rebatehallData.CheckUpgradeInvestRed();
			if (GUIManager.Pad_RebateHall != null)
			{
				GUIManager.Pad_RebateHall.CheckTogRed();
			}
		}
	}
}
