// Stand-in for xLua's runtime (XLua.LuaDLL.Lua): the Lua C API calls the generated bridges make, handed to KeraLua (Lua 5.4).
using System;
using System.Runtime.CompilerServices;

namespace XLua.LuaDLL
{
    public delegate int lua_CSFunction(IntPtr L);

    public static class Lua
    {
        // KeraLua finds the wrapper it made for the state (a new one for a coroutine, with the same encoding).
        static KeraLua.Lua State(IntPtr L)
        {
            return KeraLua.Lua.FromIntPtr(L);
        }

        // Pushes the message handler kept in the registry and returns its stack index.
        public static int load_error_func(IntPtr L, int Ref)
        {
            KeraLua.Lua lua = State(L);
            lua.RawGetInteger(KeraLua.LuaRegistry.Index, Ref);
            return lua.GetTop();
        }

        public static void lua_getref(IntPtr L, int reference)
        {
            State(L).RawGetInteger(KeraLua.LuaRegistry.Index, reference);
        }

        public static int lua_pcall(IntPtr L, int nArgs, int nResults, int errfunc)
        {
            return (int)State(L).PCall(nArgs, nResults, errfunc);
        }

        public static void lua_settop(IntPtr L, int newTop)
        {
            State(L).SetTop(newTop);
        }

        public static void lua_pushboolean(IntPtr L, bool value)
        {
            State(L).PushBoolean(value);
        }

        public static void lua_pushnumber(IntPtr L, double number)
        {
            State(L).PushNumber(number);
        }

        public static void xlua_pushinteger(IntPtr L, int value)
        {
            State(L).PushInteger(value);
        }

        public static void xlua_pushuint(IntPtr L, uint value)
        {
            State(L).PushInteger(value);
        }

        public static void lua_pushint64(IntPtr L, long value)
        {
            State(L).PushInteger(value);
        }

        public static void lua_pushstring(IntPtr L, string str)
        {
            State(L).PushString(str);
        }

        public static void lua_pushstring(IntPtr L, byte[] str)
        {
            State(L).PushBuffer(str);
        }

        public static bool lua_toboolean(IntPtr L, int index)
        {
            return State(L).ToBoolean(index);
        }

        // A float with a fraction reads as 0, as lua_tointeger does.
        public static int xlua_tointeger(IntPtr L, int index)
        {
            return (int)State(L).ToInteger(index);
        }

        public static uint xlua_touint(IntPtr L, int index)
        {
            KeraLua.Lua lua = State(L);
            return lua.IsInteger(index) ? (uint)lua.ToInteger(index) : (uint)lua.ToNumber(index);
        }

        public static long lua_toint64(IntPtr L, int index)
        {
            return State(L).ToInteger(index);
        }

        public static double lua_tonumber(IntPtr L, int index)
        {
            return State(L).ToNumber(index);
        }

        // nil (or any non-string, non-number) reads as null, not "nil".
        public static string lua_tostring(IntPtr L, int index)
        {
            return State(L).ToString(index, false);
        }

        public static byte[] lua_tobytes(IntPtr L, int index)
        {
            return State(L).ToBuffer(index, false);
        }

        // KeraLua's wrappers of the C functions pushed, alive as long as the caller keeps its delegate
        // (Lua only holds a native pointer to the wrapper).
        static readonly ConditionalWeakTable<lua_CSFunction, KeraLua.LuaFunction> pushed = new ConditionalWeakTable<lua_CSFunction, KeraLua.LuaFunction>();

        public static void lua_pushstdcallcfunction(IntPtr L, lua_CSFunction function)
        {
            State(L).PushCFunction(pushed.GetValue(function, f => new KeraLua.LuaFunction(f)));
        }

        // Pops the value on top into the global of that name.
        public static void xlua_setglobal(IntPtr L, string name)
        {
            State(L).SetGlobal(name);
        }

        public static void lua_pushvalue(IntPtr L, int index)
        {
            State(L).PushCopy(index);
        }

        // Pops the value on top into the registry and returns its reference (lua_getref pushes it again).
        public static int luaL_ref(IntPtr L)
        {
            return State(L).Ref(KeraLua.LuaRegistry.Index);
        }

        public static bool lua_isnil(IntPtr L, int index)
        {
            return State(L).IsNil(index);
        }
    }
}
