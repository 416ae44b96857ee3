/*
 * Handles the carry selection reply for the player's own guild freight. buildMessage decodes the
 * bytes into a new message, and action passes it to the guild freight data's
 * InitMyGuildFreightInfo, so parsing comes first.
 */
namespace NetSocket.Handler
{
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SGuildGetMyCarrySelect : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_GUILD_CARRY_SELECT _msg;
		
		public SGuildGetMyCarrySelect ()
		{
		}
		
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_GUILD_CARRY_SELECT ();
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
			PadDataManager._guildFreightData.InitMyGuildFreightInfo (_msg);
		}
	}
}
