/// <summary>
/// The skill slot type a release is sent with, numbered as the slot types in Const.
/// </summary>
public enum eWeaponState
{
    /// <summary>
    /// The player's own active skill.
    /// </summary>
    SelfSkill = Const.SkillType_ZDSKILL,
    /// <summary>
    /// A partner's skill.
    /// </summary>
    MagicSkill = Const.PARTNERSKILL,
    /// <summary>
    /// Turning into the armour form.
    /// </summary>
    MakeUp = Const.SkillType_MakeUpSKILL,
}
