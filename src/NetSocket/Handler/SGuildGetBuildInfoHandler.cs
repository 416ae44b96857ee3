/*
 * Handles the guild building info reply. buildMessage decodes the bytes into a new message. action
 * hands the SkillMsg entries, converted with ToList, to the clan data's UpdateData, then runs the
 * clan panel's red point check with argument 3.
 */
namespace NetSocket.Handler
{
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SGuildGetBuildInfoHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_GUILD_JIANZHU _msg;
		
		public SGuildGetBuildInfoHandler ()
		{
		}
		
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_GUILD_JIANZHU ();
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
			GameDataManager.clanData.UpdateData (_msg.SkillMsg.ToList());
			GUIManager.ClanPanel.CheckRedPoint (3);
		}
	}
}
