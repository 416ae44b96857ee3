/*
 * Handles the guild task list reply. buildMessage decodes the bytes into a new message in _msg,
 * and action passes it to the clan data's GetTaskResult, so parsing must happen before action.
 */
namespace NetSocket.Handler
{
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SGuildGetTaskHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_GUILD_TASK_GET_LIST _msg;
		
		public SGuildGetTaskHandler ()
		{
		}
		
		public void action ()
		{
			GameDataManager.clanData.GetTaskResult (_msg);
		}
		
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_GUILD_TASK_GET_LIST ();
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
