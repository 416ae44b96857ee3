/*
 * Decodes obretix_wwS_INSTANCE_NPC_STATE and hands it to NpcManager.Instance.SetInstanceNpcState.
 * The target is the NPC manager singleton, not a data manager or panel.
 */
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SInstanceNpcStateHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_INSTANCE_NPC_STATE _msg;
		
		public SInstanceNpcStateHandler ()
		{

		}
		
		public void buildMessage(byte[] data, int messageId){
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_INSTANCE_NPC_STATE();
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString(){
			if(_msg == null) return string.Empty;
			return _msg.ToString();
		}
		
		public void action(){
			// Assumes the NpcManager singleton exists when the message arrives; no null check
			// guards it.
			NpcManager.Instance.SetInstanceNpcState(_msg);
		}
	}
}
