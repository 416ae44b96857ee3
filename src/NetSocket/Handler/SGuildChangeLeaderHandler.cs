/*
 * Handles the reply to a guild leader change. buildMessage decodes the bytes into a new message
 * stored in _msg, and action forwards it to the clan data's ChangeLeaderResult, so parsing must
 * come first.
 */
namespace NetSocket.Handler
{
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SGuildChangeLeaderHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_GUILD_CHANGE_CHAIRMEN _msg;
		
		public SGuildChangeLeaderHandler ()
		{
		}
		
		public void action ()
		{
			GameDataManager.clanData.ChangeLeaderResult (_msg);
		}
		
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_GUILD_CHANGE_CHAIRMEN ();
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
