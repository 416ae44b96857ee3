/*
 * Handles the guild skill reply. buildMessage decodes the bytes into a new message held in _msg,
 * and action forwards it to the clan data's GuildSkillResult, so buildMessage must run before
 * action.
 */
namespace NetSocket.Handler
{
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SGuildSkillHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_GUILD_SKILL _msg;
		
		public SGuildSkillHandler ()
		{
		}
		
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_GUILD_SKILL ();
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
			GameDataManager.clanData.GuildSkillResult (_msg);
		}
	}
}
