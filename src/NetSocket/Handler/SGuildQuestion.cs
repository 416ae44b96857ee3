/*
 * Handles a guild question sent by the server. buildMessage decodes the bytes into a new message,
 * and action passes only its QuestionID to the main GUI panel's ResQuestion, reading _msg
 * directly, so parsing must come first.
 */
namespace NetSocket.Handler
{
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SGuildQuestion : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_GET_GUILD_QUESTION _msg;
		
		public SGuildQuestion ()
		{
		}
		
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_GET_GUILD_QUESTION ();
			_msg.MergeFrom (stream);
		}
		
		public string getMessageString ()
		{
			if (_msg == null) {
				return string.Empty;
			}
			return _msg.ToString ();
		}
		
		public void action ()
		{
			GUIManager.MainGUIPanel.ResQuestion (_msg.QuestionID);
		}
	}
}
