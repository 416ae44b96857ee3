/// <summary>
/// The skill a settlement comes from (SkillSettlement.sourceSkillTemp). The client reads no
/// member of it.
/// </summary>
public class SkillTemplate
{
}
