/// <summary>
/// One skill, handed back by a hotfix bridge (a lookup by id). The client uses no member of it.
/// </summary>
public class Skill
{
}
