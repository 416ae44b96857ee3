/// <summary>
/// Who else a skill's effect reaches, the EFFECTTARGETTYPE column of the skill release table.
/// </summary>
public enum eSkillEffectType
{
    /// <summary>
    /// Only the caster.
    /// </summary>
    SKILL_EFFECT_TARGET_SELF = 0,
    /// <summary>
    /// Everyone of the target side in a cone of EFFECTTARGETPARAM1 degrees (in tenths) and
    /// EFFECTTARGETPARAM2 range.
    /// </summary>
    SKILL_EFFECT_TARGET_GIVEN_RANGE = 1,
}
