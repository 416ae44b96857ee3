/// <summary>
/// A manager type that only the Lua glue names: __Gen_Hotfix_Delegate700 returns one and
/// DelegateBridge.LuaBindingManager() reads it back from Lua. No member of it is used.
/// </summary>
public class LuaBindingManager
{
}
