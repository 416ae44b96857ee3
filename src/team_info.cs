/// <summary>
/// A team record; only named by the generated Lua bridge (a Lua function may return a list of
/// them).
/// </summary>
public class team_info
{
}
