/*
 * Decodes obretix_wwS_REQ_GUILD_BATTLE_DATA and passes the whole message to
 * ActivityHallPanel.OnReqGuildBattleData, the same panel that receives the guild battle reward
 * reply.
 */
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SReqGuildBattleDataHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_REQ_GUILD_BATTLE_DATA _msg;
		
		public SReqGuildBattleDataHandler ()
		{

		}
		
		public void buildMessage(byte[] data, int messageId){
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_REQ_GUILD_BATTLE_DATA();
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString(){
			if(_msg == null) return string.Empty;
			return _msg.ToString();
		}
		
		public void action(){
			// Throws NullReferenceException if ActivityHallPanel is null when the reply arrives.
			GUIManager.ActivityHallPanel.OnReqGuildBattleData(_msg);
		}
	}
}
