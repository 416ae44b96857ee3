/// <summary>
/// Kind of an active skill (T_base_zd_skill.SKILL_TYPE: 1 active, 2 passive, 3 innate); the fog
/// skill has its own kind and may be cast where other skills may not.
/// </summary>
public enum eZDSkillType
{
    SKILL_TYPE_FOG = 4,
}
