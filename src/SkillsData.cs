/// <summary>
/// Skill data handed back by a hotfix bridge. The client uses no member of it.
/// </summary>
public class SkillsData
{
}
