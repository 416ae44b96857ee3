/*
 * Decodes obretix_wwS_SYN_GUILD_TASK and passes the whole message to
 * GameDataManager.clanData.GuilRefreshTime. SSYNGuildTaskHandler and SGuildTaskRefreshHandler both
 * feed timing data to clanData.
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
	/// 主城守护任务， 传送时间
	/// </summary>
	public class SSYNGuildTaskHandler: IMessageHandler
	{
		int _msg_id;
		obretix_wwS_SYN_GUILD_TASK _msg;
		
		public SSYNGuildTaskHandler ()
		{
		}
		public void action()
		{
			// Passes the full message rather than one field, unlike SGuildTaskRefreshHandler,
			// which extracts GuildTaskRefreshTime first.
			GameDataManager.clanData.GuilRefreshTime(_msg);
		}

		public void buildMessage(byte[] data, int messageId)
		{
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_SYN_GUILD_TASK();
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString()
		{
			if(_msg == null) 
				return string.Empty;
			return _msg.ToString();
		}
	}
}
