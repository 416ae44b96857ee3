/*
 * Applies an obretix_wwS_GET_PLAYER_WEALTH_EXT reply. action copies the total and today's paid
 * diamonds from ExtMsg onto PlayerManager.characterInfo and seeds the single-charge data in
 * _rebatehallData. It then refreshes red points and the rebate-hall panel where they exist.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
	public class SGetPlayerWealthExtHandler:IMessageHandler
	{
		
		int _msg_id;
		obretix_wwS_GET_PLAYER_WEALTH_EXT _msg;

		public SGetPlayerWealthExtHandler ()
		{
		}

		public void buildMessage (byte[] data, int messageId)
		{
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_GET_PLAYER_WEALTH_EXT ();
			_msg.MergeFrom (stream);
		}

		public string getMessageString ()
		{
			if (_msg == null)
			{
				return string.Empty;
			}

			return _msg.ToString ();
		}

		//处理逻辑
		public void  action()
		{

		    // The player data is written before the UI calls below, so the red-point checks and
		    // the rebate-hall refresh see the new totals.
		    PlayerManager.characterInfo.totalPayDiamond = _msg.ExtMsg.TotalPayDiamond;
		    PadDataManager._rebatehallData.InitSingleChargeReceiveTimeData(_msg.ExtMsg.SinglePay);
		    PlayerManager.characterInfo.TodayPayDiamond = _msg.ExtMsg.TodayPayDiamond;
			
			// Red points 12 and 19 are rechecked only while the main panel exists.
			if(GUIManager.MainGUIPanel != null)
			{
				GUIManager.MainGUIPanel.CheckRedPoint(12);
				GUIManager.MainGUIPanel.CheckRedPoint(19);
			}
		    
		    if (GUIManager.Pad_RebateHall != null)
		    {
		        GUIManager.Pad_RebateHall.InitSingleCharge();
		        GUIManager.Pad_RebateHall.CheckTogRed();
		    }
		}

	}
}
