/*
 * Decodes obretix_wwS_SYN_BOSS_DEAD and passes its FighterID and RevialTime to
 * CopyGuidePanel.RefreshBossState. SEnterZLDTHandler copies these same two boss fields on entry.
 */
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SSynBossDeadHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_SYN_BOSS_DEAD _msg;
		
		public SSynBossDeadHandler ()
		{

		}
		
		public void buildMessage(byte[] data, int messageId){
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_SYN_BOSS_DEAD();
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString(){
			if(_msg == null) return string.Empty;
			return _msg.ToString();
		}
		
		public void action(){
			// Only these two fields are read; any other field in the message is ignored.
			GUIManager.CopyGuidePanel.RefreshBossState(_msg.FighterID,_msg.RevialTime);
		}
		
	}
}
