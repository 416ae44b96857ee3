/*
 * Decodes a protobuf reply for removing a skill from a slot and passes the slot position to the
 * skill pad's SwapOldSkill. The skill pad, GUIManager._Pad_Skill, must exist when action runs.
 */
using Google.Protobuf;
using Com.Message;

namespace NetSocket.Handler
{
	public class SPutOffSkillPosHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_DOWN_SKILL_POS _msg;
		
		public SPutOffSkillPosHandler ()
		{
		}
		
		#region IMessageHandler implementation
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);
			
			_msg = new obretix_wwS_DOWN_SKILL_POS();
			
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
			// Only Pos is read from the reply.
			GUIManager._Pad_Skill.SwapOldSkill(_msg.Pos);
		}

		#endregion
	}
}
