/*
 * Applies an obretix_wwS_SUPERVIP_BUY reply. action stores the new SuperVipEndTime, resets
 * superVipFlag to 0, and refreshes the shop's YueKa section if the shop is shown.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
	public class SSupervipBuy :IMessageHandler
	{
		int _msg_id;
		obretix_wwS_SUPERVIP_BUY _msg;
		
		public SSupervipBuy ()
		{
		}
		
		public void buildMessage (byte[] data, int messageId)
		{
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_SUPERVIP_BUY ();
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
		public void action()
		{
			PlayerManager.characterInfo.superVipEndTime = _msg.SuperVipEndTime;
        	// SReceiveSupervipDiamondHandler is the handler here that later sets this flag from a
        	// server value.
        	PlayerManager.characterInfo.superVipFlag = 0;

			if(GUIManager.PadShop.IsShow())
			{
				GUIManager.PadShop.UpdateYueKa();
			}
		}
	}
}
