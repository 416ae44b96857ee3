using System;

/// <summary>
/// Marks a method a Lua script may replace ([LuaHotfix] in template_choseline); it changes nothing
/// at run time.
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
public class LuaHotfixAttribute : Attribute
{
}
