/*
 * Applies a THLB flag reply. action updates the Tehui box state with Flag, rechecks the daily
 * Tehui red state, shows a pop-up tip, and refreshes the panel's daily Tehui view if the panel
 * exists.
 */
using Com.Message;
using Google.Protobuf;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SRebateHallTHLBFlagHandler : IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_REBATE_HALL_THLB_FLAG _msg;

		public SRebateHallTHLBFlagHandler()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			this._msg = new obretix_wwS_REBATE_HALL_THLB_FLAG();
			this._msg.MergeFrom(input);
		}

		public string getMessageString()
		{
			return (this._msg != null) ? this._msg.ToString() : string.Empty;
		}

		public void action()
		{
			PadDataManager._rebatehallData.UpdateTehuiBoxState((int)this._msg.Flag);
			PadDataManager._rebatehallData.CheckDailyTehuiRed();
			// The tip shows even when the panel is closed, because it sits outside the null check.
			UIToolTipManager.Instance.ShowPopTipMessage("领取成功", PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0U);
			if (GUIManager.Pad_RebateHall != null)
			{
				GUIManager.Pad_RebateHall.InitDailyTehui();
				GUIManager.Pad_RebateHall.CheckTogRed();
			}
		}
	}
}
