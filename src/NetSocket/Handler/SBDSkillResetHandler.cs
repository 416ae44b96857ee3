/*
 * Decodes a protobuf skill reset reply and keeps it so getMessageString can render it as text.
 * Until buildMessage has run, getMessageString returns an empty string.
 */
using Google.Protobuf;
using Com.Message;

namespace NetSocket.Handler
{
	public class SBDSkillResetHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_BD_SKILL_RESET _msg;
		
		public SBDSkillResetHandler ()
		{
		}

		#region IMessageHandler implementation
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);
			
			_msg = new obretix_wwS_BD_SKILL_RESET();
			
			// MergeFrom reads fields until the byte array ends, and it throws on malformed data
			// before _msg holds a parsed reply.
			_msg.MergeFrom(input);
		}
			
		public string getMessageString ()
		{
			if(_msg == null)
				return string.Empty;
			
			return _msg.ToString();
		}
		public void action ()
		{
		}

		#endregion
	}
}
