/*
 * Decodes a protobuf reply for putting a skill into a slot. The whole message goes to the main
 * panel's skill-use component, and then the skill data store resets its selected auto skills.
 */
using Google.Protobuf;
using Com.Message;

namespace NetSocket.Handler
{
	public class SPutOnSkillPosHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_PUT_ON_SKILL_POS _msg;
		
		public SPutOnSkillPosHandler ()
		{
		}
		
		#region IMessageHandler implementation
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);
			
			_msg = new obretix_wwS_PUT_ON_SKILL_POS();
			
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
			// The GUI slot update happens first; InitSelectedAutoSkill runs after it, on the same
			// call.
			GUIManager.MainGUIPanel.playerskillusec.PutOnSkillPos(_msg);
			PadDataManager._skillData.InitSelectedAutoSkill();
		}

		#endregion
	}
}
