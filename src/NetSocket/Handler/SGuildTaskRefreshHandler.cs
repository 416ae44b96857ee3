/*
 * Decodes obretix_wwS_GUILD_TASK_REFRESH and stores its GuildTaskRefreshTime through
 * GameDataManager.clanData.SetGuildTaskRefreshTime. action is declared before buildMessage but
 * still needs buildMessage to have filled _msg.
 */
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SGuildTaskRefreshHandler: IMessageHandler
	{
		int _msg_id;
		obretix_wwS_GUILD_TASK_REFRESH _msg;
		
		public SGuildTaskRefreshHandler ()
		{
		}
		public void action()
		{
			GameDataManager.clanData.SetGuildTaskRefreshTime(_msg.GuildTaskRefreshTime);
		}

		public void buildMessage(byte[] data, int messageId)
		{
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_GUILD_TASK_REFRESH();
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString()
		{
			// Only an unbuilt handler reaches this branch; once MergeFrom has run, _msg is never
			// null.
			if(_msg == null) 
				return string.Empty;
			return _msg.ToString();
		}
	}
}
