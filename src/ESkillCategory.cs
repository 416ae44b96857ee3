/// <summary>
/// Category of a skill book entry (T_base_skill_catagory.SKILL_TYPE): career, talent and attribute
/// skills, and the katana skills that need no delayed refresh of the main HUD.
/// </summary>
public enum ESkillCategory
{
    /// <summary>职业技能</summary>
    Vocational = 1,
    /// <summary>天赋技能</summary>
    Talented = 2,
    /// <summary>属性技能</summary>
    AttachToAttributes = 3,
    /// <summary>刀技</summary>
    Katana = 4,
}
