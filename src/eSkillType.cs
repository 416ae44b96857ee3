/// <summary>
/// Kind of skill the auto fight picks (AutoSkillInfo.SkType), numbered as the skill slot types
/// in Const (SkillType_ZDSKILL, SkillType_FZSKILL, SkillType_MakeUpSKILL).
/// </summary>
public enum eSkillType
{
    /// <summary>
    /// 招式: an active skill or the normal attack.
    /// </summary>
    UseZhaoShu = Const.SkillType_ZDSKILL,
    /// <summary>
    /// 怒气: the anger skill.
    /// </summary>
    UseQiLei = Const.SkillType_FZSKILL,
    /// <summary>
    /// A skill of the armour form.
    /// </summary>
    UseMakeUp = Const.SkillType_MakeUpSKILL,
}
