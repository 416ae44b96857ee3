/*
 * Handles the server's enter-guild-battle message. buildMessage decodes the bytes into a new
 * message stored in _msg, and action passes it to the copy guide panel's OnEnterGuildBattle, so
 * parsing must come before action.
 */
namespace NetSocket.Handler
{
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SEnterGuidBattleHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_ENTER_GUILD_BATTLE _msg;
		
		public SEnterGuidBattleHandler ()
		{
		}
		
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_ENTER_GUILD_BATTLE ();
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
			GUIManager.CopyGuidePanel.OnEnterGuildBattle (_msg);
		}
	}
}
