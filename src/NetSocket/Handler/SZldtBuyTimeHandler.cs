/*
 * Decodes obretix_wwS_ZLDT_BUY_TIME and passes its ZldtID and EndTime to
 * CopyGuidePanel.RefreshEndtime, replacing the end time that SEnterZLDTHandler first set.
 */
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SZldtBuyTimeHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_ZLDT_BUY_TIME _msg;
		
		public SZldtBuyTimeHandler ()
		{

		}
		
		public void buildMessage(byte[] data, int messageId){
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_ZLDT_BUY_TIME();
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString(){
			if(_msg == null) return string.Empty;
			return _msg.ToString();
		}
		
		public void action(){
			// Both values are passed as received, with no range check in this handler.
			GUIManager.CopyGuidePanel.RefreshEndtime(_msg.ZldtID, _msg.EndTime);
		}
	}
}
