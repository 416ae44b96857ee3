/*
 * Decodes obretix_wwS_SYN_GUILD_TASK_STATE and forwards the whole message to
 * clanData.GuildTaskState, one of several guild task handlers that write to clanData.
 */
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SYNGuildTaskStateHandler: IMessageHandler
	{
		int _msg_id;
		obretix_wwS_SYN_GUILD_TASK_STATE _msg;
		
		public SYNGuildTaskStateHandler ()
		{
		}
		
		public void buildMessage(byte[] data, int messageId)
		{
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_SYN_GUILD_TASK_STATE();
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString()
		{
			if(_msg == null) 
				return string.Empty;
			return _msg.ToString();
		}
		public void action()
		{
			// This handler does no filtering; clanData.GuildTaskState reads every field.
			GameDataManager.clanData.GuildTaskState(_msg);
		}
	}
}
