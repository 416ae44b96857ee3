/*
 * Handles the guild list reply. buildMessage decodes the bytes into a new message, and action
 * passes it to the clan data's WhenGetGuildList, so parsing must come before action.
 */
namespace NetSocket.Handler
{
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SGetGuildListHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_GUILD_GET_GUILD_LIST _msg;
		
		public SGetGuildListHandler ()
		{
		}
		
		public void action ()
		{
			GameDataManager.clanData.WhenGetGuildList (_msg);
		}
		
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_GUILD_GET_GUILD_LIST ();
			_msg.MergeFrom (stream);
		}
		
		public string getMessageString ()
		{
			if (_msg == null) {
				return string.Empty;
			}
			return _msg.ToString ();
		}
	}
}
