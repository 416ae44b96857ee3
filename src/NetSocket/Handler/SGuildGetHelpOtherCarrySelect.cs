/*
 * Handles the carry selection reply for another guild's freight. buildMessage decodes the bytes
 * into a new message, and action forwards it to the guild freight data's
 * InitOtherGuildFreightInfo, so parsing must come first.
 */
namespace NetSocket.Handler
{
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SGuildGetHelpOtherCarrySelect : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_GUILD_CARRY_GET_SELECT _msg;
		
		public SGuildGetHelpOtherCarrySelect ()
		{
		}
		
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_GUILD_CARRY_GET_SELECT ();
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
			PadDataManager._guildFreightData.InitOtherGuildFreightInfo (_msg);
		}
	}
}
