/*
 * Decodes a protobuf skill upgrade reply and passes its new and old skill IDs to UpdateAssSkill on
 * the skill data store. SBDSkillUpgrade and SZDSkillUpgrade follow the same pattern with their own
 * store methods.
 */
using Google.Protobuf;
using Com.Message;

namespace NetSocket.Handler
{
	public class SFZSkillUpgrade : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_FZ_SKILL_UPGRADE _msg;
		
		public SFZSkillUpgrade ()
		{
		}
		
		#region IMessageHandler implementation
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);
			
			_msg = new obretix_wwS_FZ_SKILL_UPGRADE();
			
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
			// The arguments are new ID first, then old ID, in the same order as the other skill
			// upgrade handlers.
			PadDataManager._skillData.UpdateAssSkill(_msg.NewSkillID, _msg.SkillID);
		}

		#endregion
	}
}
