/// <summary>
/// A team-list entry; only named by the generated Lua bridge (a hotfix may return one).
/// </summary>
public class teamTeamItem
{
}
