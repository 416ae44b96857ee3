/*
 * Decodes obretix_wwS_GUILD_UPDATE_NOTICE and passes the whole message to
 * clanData.UpdateNoticeSuccess. action is declared before buildMessage but still needs _msg filled
 * by it.
 */
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;

namespace NetSocket.Handler
{
	/// <summary>
	/// 公会公告
	/// </summary>
	public class SUpdateNoticeHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_GUILD_UPDATE_NOTICE _msg;
		
		public SUpdateNoticeHandler ()
		{
		}
		public  void action()
		{
			// If no buildMessage call came first, _msg is null and is passed on as null.
			GameDataManager.clanData.UpdateNoticeSuccess(_msg);
		}

		public void buildMessage(byte[] data, int messageId)
		{
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_GUILD_UPDATE_NOTICE();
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
