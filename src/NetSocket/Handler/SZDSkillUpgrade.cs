/*
 * Decodes a protobuf skill upgrade reply and passes its new and old skill IDs to UpdateAttSkill on
 * the skill data store. SBDSkillUpgrade and SFZSkillUpgrade mirror this with other store methods.
 */
using Google.Protobuf;
using Com.Message;

namespace NetSocket.Handler
{
	public class SZDSkillUpgrade : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_ZD_SKILL_UPGRADE _msg;
		
		public SZDSkillUpgrade ()
		{
		}
		
		#region IMessageHandler implementation
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);
			
			_msg = new obretix_wwS_ZD_SKILL_UPGRADE();
			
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
			// The new ID comes first and the old ID second, in the same order as the sibling
			// upgrade handlers.
			PadDataManager._skillData.UpdateAttSkill(_msg.NewSkillID, _msg.SkillID);
		}

		#endregion
	}
}
