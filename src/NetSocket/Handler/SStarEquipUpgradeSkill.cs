/*
 * Decodes a protobuf star equip skill upgrade reply and passes the equip ID, the old skill ID and
 * the new skill ID to the star equip data store.
 */
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	public class SStarEquipUpgradeSkill : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_STARPRECIOUS_SKILL_UPGRADE _msg;
		
		public SStarEquipUpgradeSkill()
		{
		}
		
		#region IMessageHandler implementation
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);
			
			_msg = new obretix_wwS_STARPRECIOUS_SKILL_UPGRADE();
			
			_msg.MergeFrom(input);
		}
		
		public string getMessageString()
		{
			if(_msg == null)
				return string.Empty;
			
			return _msg.ToString();
		}
		
		public void action()
		{
			// The argument order is equip, old skill, new skill. This differs from the skill
			// upgrade handlers, which put the new ID first.
			PadDataManager._starEquipData.OnStarEquipUpgradeSkillMsgReturn(_msg.PlayerStarpreciousID, _msg.SkillID, _msg.NewSkillID);
		}
		#endregion
	}
}
