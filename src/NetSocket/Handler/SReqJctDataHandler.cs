/*
 * Decodes obretix_wwS_REQ_JCT_DATA and stores it through copymapData.OnReqJctData, then refreshes
 * GundamPanel with UpdateData, which takes no arguments.
 */
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SReqJctDataHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_REQ_JCT_DATA _msg;
		
		public SReqJctDataHandler ()
		{

		}
		
		public void buildMessage(byte[] data, int messageId){
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_REQ_JCT_DATA();
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString(){
			if(_msg == null) return string.Empty;
			return _msg.ToString();
		}
		
		public void action(){
			GameDataManager.copymapData.OnReqJctData(_msg);
			// UpdateData gets nothing from the message, and it runs only after copymapData has
			// taken the new data.
			GUIManager.pad_CopyMap.GundamPanel.UpdateData();
		}
	}
}
