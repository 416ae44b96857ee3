/*
 * Handles the guild member list reply. buildMessage decodes the bytes into a new message stored in
 * _msg, and action forwards it to the clan data's WhenGetGuildMember, so parsing must happen
 * before action.
 */
namespace NetSocket.Handler
{
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SGuildGetMemberHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_GUILD_GET_MEMEBER_LIST _msg;
		
		public SGuildGetMemberHandler ()
		{
		}
		
		public void action ()
		{
			GameDataManager.clanData.WhenGetGuildMember (_msg);
		}
		
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_GUILD_GET_MEMEBER_LIST ();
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
