/// <summary>
/// A clan's player record; only named by the generated Lua bridge (a Lua function may return a list of them).
/// </summary>
public class clan_plysC
{
}
