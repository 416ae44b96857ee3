/// <summary>
/// The skill level a settlement comes from (SkillSettlement.sourceSkillDetailTemp). The client
/// reads no member of it.
/// </summary>
public class SkillDetailTemplate
{
}
