/*
 * Handles the guild invite list reply. buildMessage decodes the bytes into a new message in _msg,
 * and action passes it to the clan data's UpdateInviteList, so buildMessage must run before
 * action.
 */
namespace NetSocket.Handler
{
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SGuildGetInviteListHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_GET_INVITE_LIST _msg;
		
		public SGuildGetInviteListHandler ()
		{
		}
		
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_GET_INVITE_LIST ();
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
			GameDataManager.clanData.UpdateInviteList(_msg);
		}
	}
}
