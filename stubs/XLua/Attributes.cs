// Stand-in for xLua's runtime: the marker attributes the code generator read; they change nothing at run time.
using System;

namespace XLua
{
    public class HotfixAttribute : Attribute
    {
    }

    public class LuaCallCSharpAttribute : Attribute
    {
    }

    public class DoNotGenAttribute : Attribute
    {
    }

    public class HotfixDelegateAttribute : Attribute
    {
    }
}
