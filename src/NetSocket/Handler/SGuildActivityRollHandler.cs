/*
 * Handles the guild activity roll result. buildMessage decodes the bytes into a new message, and
 * action passes only its RollNum to the main GUI panel's ResRoll, reading _msg directly, so
 * buildMessage must run first.
 */
namespace NetSocket.Handler
{
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SGuildActivityRollHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_GUILD_ACTIVITY_ROLL _msg;
		
		public SGuildActivityRollHandler ()
		{
		}
		
		public void action ()
		{
			GUIManager.MainGUIPanel.ResRoll (_msg.RollNum);
		}
		
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_GUILD_ACTIVITY_ROLL ();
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
