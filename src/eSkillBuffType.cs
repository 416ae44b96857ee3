/// <summary>
/// A skill buff's kind, the BUFF_TYPE column of the skill buff table (the name carries the
/// number).
/// </summary>
public enum eSkillBuffType
{
    /// <summary>
    /// No skill but the normal attack can be used.
    /// </summary>
    SKILL_BUFF_TYPE_16 = 16,
    /// <summary>
    /// No skill can be used.
    /// </summary>
    SKILL_BUFF_TYPE_26 = 26,
}
