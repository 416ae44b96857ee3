/*
 * Decodes a protobuf skill upgrade reply and passes its new and old skill IDs to the skill data
 * store. buildMessage has to run first, because action reads fields of the stored message.
 */
using Google.Protobuf;
using Com.Message;

namespace NetSocket.Handler
{
	public class SBDSkillUpgrade : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_BD_SKILL_UPGRADE _msg;
		
		public SBDSkillUpgrade ()
		{
		}
		
		#region IMessageHandler implementation
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);
			
			_msg = new obretix_wwS_BD_SKILL_UPGRADE();
			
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
			// The new ID goes in as the first argument and the old ID as the second.
			PadDataManager._skillData.UpdateBDSkill(_msg.NewSkillID, _msg.SkillID); 
		}

		#endregion
	}
}
