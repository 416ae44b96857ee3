// Stand-in for xLua's runtime: a C# handle on a Lua value kept in the registry of a LuaEnv.
using System;

namespace XLua
{
    public abstract class LuaBase
    {
        protected int luaReference;
        protected LuaEnv luaEnv;

        protected LuaBase(int reference, LuaEnv luaenv)
        {
            luaReference = reference;
            luaEnv = luaenv;
        }
    }

    // A Lua function called through typed delegates; the generated DelegateBridge gives the calls.
    public abstract class DelegateBridgeBase : LuaBase
    {
        protected int errorFuncRef;

        protected DelegateBridgeBase(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
            errorFuncRef = luaenv.errorFuncRef;
        }

        public virtual Delegate GetDelegateByType(Type type)
        {
            return null;
        }
    }

    public class LuaFunction : LuaBase
    {
        public LuaFunction(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }
    }
}
