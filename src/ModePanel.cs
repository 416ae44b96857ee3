/// <summary>
/// A panel type that only the Lua glue names: DelegateBridge turns a Lua function into a
/// System.Action&lt;ModePanel&gt; and hands the panel to Lua as an object. No member of it is used.
/// </summary>
public class ModePanel
{
}
