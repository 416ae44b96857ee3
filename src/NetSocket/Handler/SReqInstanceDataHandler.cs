/*
 * Decodes obretix_wwS_REQ_INSTANCE_DATA and sends the same message object to two receivers:
 * copymapData.OnReqInstanceData, then GUIManager.pad_CopyMap.OnReqInstanceData.
 */
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SReqInstanceDataHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_REQ_INSTANCE_DATA _msg;
		
		public SReqInstanceDataHandler ()
		{

		}
		
		public void buildMessage(byte[] data, int messageId){
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_REQ_INSTANCE_DATA();
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString(){
			if(_msg == null) return string.Empty;
			return _msg.ToString();
		}
		
		public void action(){
			// copymapData receives the message before the copy map panel does.
			GameDataManager.copymapData.OnReqInstanceData( _msg );
			GUIManager.pad_CopyMap.OnReqInstanceData(_msg);
		}
	}
}
