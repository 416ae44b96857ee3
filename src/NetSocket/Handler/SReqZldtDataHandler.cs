/*
 * Decodes obretix_wwS_REQ_ZLDT_DATA into _msg. action performs nothing, so only getMessageString
 * reads the message.
 */
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SReqZldtDataHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_REQ_ZLDT_DATA _msg;
		
		public SReqZldtDataHandler ()
		{

		}
		
		public void buildMessage(byte[] data, int messageId){
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_REQ_ZLDT_DATA();
			// MergeFrom reads until the end of the byte array given to CodedInputStream.
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString(){
			if(_msg == null) return string.Empty;
			return _msg.ToString();
		}
		
		public void action(){
		}
	}
}
