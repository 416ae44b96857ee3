/*
 * Handles the server's guild-deletion reply. buildMessage parses the raw bytes into a fresh
 * protobuf message kept in _msg, and action passes that message to the clan data's
 * DeleteGuildSuccess, so buildMessage has to run before action.
 */
namespace NetSocket.Handler
{
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SDeleteGuildHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_GUILD_DELETE_GUILD _msg;
		
		public SDeleteGuildHandler ()
		{
		}
		
		public void action ()
		{
			GameDataManager.clanData.DeleteGuildSuccess (_msg);
		}
		
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_GUILD_DELETE_GUILD ();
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
