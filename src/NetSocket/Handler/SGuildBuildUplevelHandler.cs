/*
 * Handles the guild building level-up reply. buildMessage decodes the bytes into a new message.
 * action hands it to the clan data's HandleUplevelMsg and then runs the clan panel's red point
 * check with argument 3.
 */
namespace NetSocket.Handler
{
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SGuildBuildUplevelHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_GUILD_JIANZHU_UPLEVEL _msg;
		
		public SGuildBuildUplevelHandler ()
		{
		}
		
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_GUILD_JIANZHU_UPLEVEL ();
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
			GameDataManager.clanData.HandleUplevelMsg (_msg);
			GUIManager.ClanPanel.CheckRedPoint (3);
		}
	}
}
