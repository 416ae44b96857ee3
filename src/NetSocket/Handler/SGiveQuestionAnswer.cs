/*
 * Handles the answer result of a guild question. buildMessage decodes the bytes into a new message
 * in _msg, and action forwards the whole message to the main GUI panel's ResAnswer.
 */
namespace NetSocket.Handler
{
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SGiveQuestionAnswer : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_GIVE_QUESTION_ANSWER _msg;
		
		public SGiveQuestionAnswer ()
		{
		}
		
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_GIVE_QUESTION_ANSWER ();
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
			GUIManager.MainGUIPanel.ResAnswer (_msg);
		}
	}
}
