/*
 * Handles the guild battle door-open notice. buildMessage decodes the bytes into a fresh message,
 * and action passes only its Step value to the copy guide panel's OnGuildBattleDoorOpen, so
 * parsing has to happen before action.
 */
namespace NetSocket.Handler
{
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SGuildBattleDoorOpenHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_GUILD_BATTLE_DOOR_OPEN _msg;
		
		public SGuildBattleDoorOpenHandler ()
		{
		}
		
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_GUILD_BATTLE_DOOR_OPEN ();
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
			GUIManager.CopyGuidePanel.OnGuildBattleDoorOpen (_msg.Step);
		}
	}
}
