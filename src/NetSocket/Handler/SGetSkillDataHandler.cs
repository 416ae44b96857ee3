/*
 * Decodes a protobuf skill data reply and hands the whole decoded message to the skill data
 * store's RecvSkillMsg. buildMessage has to run before action, which reads the stored message.
 */
using Google.Protobuf;
using Com.Message;

namespace NetSocket.Handler
{
	public class SGetSkillDataHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_GET_SKILL_DATA _msg;

		public SGetSkillDataHandler ()
		{
		}

		#region IMessageHandler implementation
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);

			// A fresh instance per call means repeated skill fields from an earlier reply are not
			// appended.
			_msg = new obretix_wwS_GET_SKILL_DATA();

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
			PadDataManager._skillData.RecvSkillMsg(_msg);
		}

		#endregion
	}
}
