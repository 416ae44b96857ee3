/*
 * Decodes obretix_wwS_SD_JCT and passes it to GUIManager.pad_CopyMap.sweepPanel.UpdateSweepData,
 * going to the panel without any data manager in between.
 */
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SSdJctHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_SD_JCT _msg;
		
		public SSdJctHandler ()
		{

		}
		
		public void buildMessage(byte[] data, int messageId){
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_SD_JCT();
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString(){
			if(_msg == null) return string.Empty;
			return _msg.ToString();
		}
		
		public void action(){
			// Both pad_CopyMap and its sweepPanel must be non-null when this reply arrives.
			GUIManager.pad_CopyMap.sweepPanel.UpdateSweepData(_msg);
		}
	}
}
