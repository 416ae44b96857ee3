/// <summary>
/// Skill slot types passed where a skill's type is taken as an int.
/// </summary>
public static class BaseSkillType
{
    /// <summary>
    /// 机甲: the armour skills, the one-key slots.
    /// </summary>
    public const int JiJiaSkill = Const.SkillType_SZSKILL;
}
