/*
 * Decodes obretix_wwS_REQ_WORLD_BOSS_DATA into _msg. action has no statements, so the decoded
 * message is read only by getMessageString.
 */
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;

namespace NetSocket.Handler
{
	/// <summary>
	/// S 
	/// 世界boss时间
	/// </summary>
	public class SReqWorldBossDataHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_REQ_WORLD_BOSS_DATA _msg;
		
		public SReqWorldBossDataHandler ()
		{

		}
		
		public void buildMessage(byte[] data, int messageId){
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_REQ_WORLD_BOSS_DATA();
			// An empty payload still yields a non-null message whose fields are all at their
			// defaults.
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
