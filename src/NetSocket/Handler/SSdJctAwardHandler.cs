/*
 * Decodes obretix_wwS_GET_HOLD_REWARD and passes it to copymapData.OnAwardResult, the same data
 * object that receives the other jct replies.
 */
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SSdJctAwardHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_GET_HOLD_REWARD _msg;
		
		public SSdJctAwardHandler ()
		{

		}
		
		public void buildMessage(byte[] data, int messageId){
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_GET_HOLD_REWARD();
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString(){
			if(_msg == null) return string.Empty;
			return _msg.ToString();
		}
		
		public void action(){
			 // Relies on buildMessage having run; a null _msg goes straight to OnAwardResult.
			 GameDataManager.copymapData.OnAwardResult(_msg);
		}
	}
}
