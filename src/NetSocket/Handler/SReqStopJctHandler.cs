/*
 * Decodes obretix_wwS_STOP_JCT_SD and passes it to copymapData.OnReqStopJct. No panel is updated
 * directly here.
 */
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SReqStopJctHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_STOP_JCT_SD _msg;
		
		public SReqStopJctHandler ()
		{

		}
		
		public void buildMessage(byte[] data, int messageId){
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_STOP_JCT_SD();
			// If the bytes are malformed MergeFrom throws and the callback never runs, since
			// action depends on a decoded _msg.
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString(){
			if(_msg == null) return string.Empty;
			return _msg.ToString();
		}
		
		public void action(){
			GameDataManager.copymapData.OnReqStopJct(_msg);
		}
	}
}
