/*
 * Handles the guild application list reply. buildMessage decodes the bytes into a new message.
 * action gives it to the clan data's GetGuildApllyResult and then runs the clan panel's red point
 * check with argument 3.
 */
namespace NetSocket.Handler
{
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SGuildGetApplyListHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_GUILD_GET_APP_LIST _msg;
		
		public SGuildGetApplyListHandler ()
		{
		}
		
		public void action ()
		{
			GameDataManager.clanData.GetGuildApllyResult (_msg);
			GUIManager.ClanPanel.CheckRedPoint (3);
		}
		
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_GUILD_GET_APP_LIST ();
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
