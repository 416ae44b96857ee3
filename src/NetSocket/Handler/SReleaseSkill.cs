/*
 * Applies a skill-release result from the server. buildMessage stores the message id and parses
 * the bytes. action first shows floating words on the attacker. It then resolves the skill's base
 * id from the skill configs. Finally it either leaves the damage to the delay-damage setup or
 * builds and fires one batch of delayed damage entries from the skill's effects.
 */
using com.game.data;


namespace NetSocket.Handler
{
	public class SReleaseSkill : IMessageHandler
	{
		private int _msg_id;
		private Com.Message.obretix_wwS_RELEASE_SKILL _msg;

		public SReleaseSkill() : base()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			this._msg_id = messageId;
			Google.Protobuf.CodedInputStream _input = new Google.Protobuf.CodedInputStream(data);

			this._msg = new Com.Message.obretix_wwS_RELEASE_SKILL();
			this._msg.MergeFrom(_input);

		}

		public string getMessageString()
		{
			if (this._msg == null)
			{
				return string.Empty;
			}
			else
			{
				return this._msg.ToString();
			}
		}

		public void action()
		{
			// Each word value other than 0 and 2 is shown on the attacker itself. The attacker is
			// passed as both target and attacker, with zero damage. The pooled info is released
			// right after display.
			for (int i = 0; i < this._msg.SkillResult.Words.Count; i++)
			{
				if (this._msg.SkillResult.Words[i] != 0 && this._msg.SkillResult.Words[i] != 2)
				{
					DelayDamageInfo info = DelayDamageInfo.Allocate(0, this._msg.SkillResult.AtkFighterID, this._msg.SkillResult.AtkFighterID, 0, 0, 0, this._msg.SkillResult.SkillID, this._msg.SkillResult.Words[i], 0, 0);
					PlayerManager.DamageProcess.ShowPassiveDamageWords(info);
					DelayDamageInfo.Release(info);
				}
			}
			int baseFuzhuSkillID = 0;
			// Looks the skill id up in three config tables in order: Zd, Sz, Fz. The first table
			// holding the id supplies BASE_SKILL_ID, and baseFuzhuSkillID stays 0 if none does.
			if (LoadConfigManager.ZdSkillContainer.dict.ContainsKey(this._msg.SkillResult.SkillID))
			{
				baseFuzhuSkillID = LoadConfigManager.ZdSkillContainer.dict[this._msg.SkillResult.SkillID].BASE_SKILL_ID;
			}
			else if (LoadConfigManager.SzSkillContainer.dict.ContainsKey(this._msg.SkillResult.SkillID))
			{
				baseFuzhuSkillID = LoadConfigManager.SzSkillContainer.dict[this._msg.SkillResult.SkillID].BASE_SKILL_ID;
			}
			else if (LoadConfigManager.FzSkillContainer.dict.ContainsKey(this._msg.SkillResult.SkillID))
			{
				baseFuzhuSkillID = LoadConfigManager.FzSkillContainer.dict[this._msg.SkillResult.SkillID].BASE_SKILL_ID;
			}
			string AtkFighterID = this._msg.SkillResult.AtkFighterID;
			// InitialSkillDelayDamages runs for every message because it is the left operand of
			// ||. The effects are fired here when it returns false or when the attacker is not the
			// local player. So a remote attacker's effects fire here even if it returned true.
			if (!PlayerManager.DamageProcess.InitialSkillDelayDamages(AtkFighterID, baseFuzhuSkillID, this._msg.SkillResult) || this._msg.SkillResult.AtkFighterID != PlayController.Instance.FighterID)
			{
				DelayDamageInfos infos = DelayDamageInfos.Allocate(baseFuzhuSkillID, AtkFighterID, new System.Collections.Generic.List<DelayDamageInfo>());
				foreach (Com.Message.obretix_wwSkillEffectMsg effectMsg in this._msg.SkillResult.SkillEffect)
				{
					DelayDamageInfo info = DelayDamageInfo.Allocate(baseFuzhuSkillID, effectMsg.TargetFighterID, AtkFighterID, effectMsg.Dmg, effectMsg.Hp, effectMsg.AtkType, this._msg.SkillResult.SkillID, 0, effectMsg.Hudundmg, effectMsg.Hudun);
					infos.delayDamageInfos.Add(info);
				}
				PlayerManager.DamageProcess.TriggerDelayDmgInfos(infos);
				DelayDamageInfos.Release(infos);
			}
		}
	}

}
