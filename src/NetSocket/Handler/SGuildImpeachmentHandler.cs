/*
 * Handles the guild impeachment reply. buildMessage decodes the bytes into a new message stored in
 * _msg, and action forwards it to the clan data's WhenFireLeaderSuccess, so buildMessage has to
 * run first.
 */
namespace NetSocket.Handler
{
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SGuildImpeachmentHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_GUILD_IMPEACHMENT _msg;
		
		public SGuildImpeachmentHandler ()
		{
		}
		
		public void action ()
		{
			GameDataManager.clanData.WhenFireLeaderSuccess (_msg);
		}
		
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_GUILD_IMPEACHMENT ();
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
