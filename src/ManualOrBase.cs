/// <summary>
/// How a skill is cast, as the skill type SkillMgr.UseSkill takes: manual is an active skill
/// cast on demand (Const.SkillType_ZDSKILL).
/// </summary>
public enum ManualOrBase
{
    manual = Const.SkillType_ZDSKILL,
}
