/*
 * Gives C# code typed methods that each call one Lua function, the one referenced by luaReference,
 * on the shared Lua state held by luaEnv. Every method follows the same sequence: it takes
 * luaEnv.luaEnvLock, pushes the error handler and then the function, and pushes the arguments in
 * parameter order. It then runs lua_pcall, turns a nonzero status into a C# exception, reads any
 * results, and resets the stack top to where it was before the call. The handler's stack index,
 * errFunc, anchors the rest: the function sits at errFunc + 1, results replace it from there, and
 * errFunc - 1 is the original stack height. Method names follow the return type, so overloads with
 * one name differ only by their parameter lists.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Passes twelve values to Lua: self and then the eleven parameters. The 12 given to
        /// lua_pcall below must equal the number of pushes, so adding or dropping a parameter means
        /// changing both. Reference-typed parameters go through PushAny and int ones through
        /// xlua_pushinteger, and no result is requested.
        /// </summary>
        public void SystemVoid(object self, int _playerid, int camp, object playername, object data, int carr, object type, int sex, int _PartnerID, int _fightvalue, int _bagpackid, int _ClanID)
        {
            // The lock serializes use of the single Lua state L, whose stack every call on this
            // bridge shares; pushes from two threads at once would mix the arguments of different
            // calls.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                // load_error_func pushes the error handler and returns its stack index. Example:
                // with 3 values already on the stack, errFunc is 4, the function lands at 5 and
                // the arguments start at 6.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                // The callee must be pushed after the handler and before the arguments, because
                // lua_pcall takes the function from the slot just below its nargs arguments.
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, _playerid);
                LuaAPI.xlua_pushinteger(L, camp);
                translator.PushAny(L, playername);
                translator.PushAny(L, data);
                LuaAPI.xlua_pushinteger(L, carr);
                translator.PushAny(L, type);
                LuaAPI.xlua_pushinteger(L, sex);
                LuaAPI.xlua_pushinteger(L, _PartnerID);
                LuaAPI.xlua_pushinteger(L, _fightvalue);
                LuaAPI.xlua_pushinteger(L, _bagpackid);
                LuaAPI.xlua_pushinteger(L, _ClanID);
                // Passing errFunc as the handler index makes lua_pcall run that handler on a Lua
                // error before the stack unwinds. Requesting 0 results means nothing from the
                // callee stays above the handler on success.
                int __gen_error = LuaAPI.lua_pcall(L, 12, 0, errFunc);
                // A nonzero status means the error value is on top of the stack; errFunc - 1 is
                // handed over as the height the stack had before this call began, so the exception
                // path knows where to cut back to.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Drops the handler and anything the call left behind; with errFunc = 4 this sets
                // the top back to 3, exactly as it was on entry.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same call sequence as above with three arguments; the char parameter is the only unusual
        /// one.
        /// </summary>
        public void SystemVoid(object self, object data, char ind)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, data);
                // char has an implicit conversion to int, so ind reaches Lua as the number of its
                // UTF-16 code unit, not as a string: 'A' arrives as 65.
                LuaAPI.xlua_pushinteger(L, ind);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        public System.Collections.Generic.List<com.game.data.bean.T_base_open_activity> SystemCollectionsGenericList_1comgamedatabeanT_base_open_activity(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // One result is requested; Lua pads with nil when the function returns none and
                // drops any extras, so exactly one value sits at errFunc + 1 after a successful
                // call.
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result takes the function's old slot, errFunc + 1, and must be read before
                // lua_settop below, which would discard it. GetObject converts it toward the list
                // type and the cast gives it that static type.
                System.Collections.Generic.List<com.game.data.bean.T_base_open_activity> __gen_ret = (System.Collections.Generic.List<com.game.data.bean.T_base_open_activity>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<com.game.data.bean.T_base_open_activity>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public void SystemVoid(object self, object name, object title, int career, int careerLevel, uint playerlevel)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, name);
                translator.PushAny(L, title);
                LuaAPI.xlua_pushinteger(L, career);
                LuaAPI.xlua_pushinteger(L, careerLevel);
                // playerlevel is uint, so it uses xlua_pushuint; a value above int.MaxValue, such
                // as 3000000000, has no implicit conversion to int and could not go through
                // xlua_pushinteger.
                LuaAPI.xlua_pushuint(L, playerlevel);
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        public void SystemVoid(object self, uint level, long exp, long maxExp)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // level is uint and goes through xlua_pushuint, while exp and maxExp are long and
                // need the 64-bit push below.
                LuaAPI.xlua_pushuint(L, level);
                // lua_pushint64 keeps the full 64-bit range of exp and maxExp; an amount like
                // 5000000000 does not fit in 32 bits and would be cut down by an int push.
                LuaAPI.lua_pushint64(L, exp);
                LuaAPI.lua_pushint64(L, maxExp);
                // 4 = self, level, exp and maxExp, in that order.
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        public void SystemVoid(object self, uint camp, object gangName, int clanType, int camplevel)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // Push order is the Lua parameter order regardless of C# type: after self, Lua
                // receives camp, gangName, clanType and camplevel as its 2nd to 5th arguments.
                LuaAPI.xlua_pushuint(L, camp);
                translator.PushAny(L, gangName);
                LuaAPI.xlua_pushinteger(L, clanType);
                LuaAPI.xlua_pushinteger(L, camplevel);
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        public void SystemVoid(object self, object pName, object pValue, object pNextValue, int level, int roleAdLvl, bool isClockStep, bool isJiHuo)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, pName);
                translator.PushAny(L, pValue);
                translator.PushAny(L, pNextValue);
                LuaAPI.xlua_pushinteger(L, level);
                LuaAPI.xlua_pushinteger(L, roleAdLvl);
                // bool parameters become Lua booleans, so the Lua side sees true and false rather
                // than 1 and 0; isClockStep comes before isJiHuo.
                LuaAPI.lua_pushboolean(L, isClockStep);
                LuaAPI.lua_pushboolean(L, isJiHuo);
                // 8 pushes: self, three objects, two ints and two bools.
                int __gen_error = LuaAPI.lua_pcall(L, 8, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        public void SystemVoid(object self, int nowExp, float expSlider, object itemInfo, int exp)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, nowExp);
                // lua_pushnumber takes a double, so the float expSlider is widened; the value is
                // kept but its decimal form can change, for example 0.1f arrives as
                // 0.100000001490116.
                LuaAPI.lua_pushnumber(L, expSlider);
                translator.PushAny(L, itemInfo);
                LuaAPI.xlua_pushinteger(L, exp);
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns two Lua results through out parameters instead of a return value: the first
        /// becomes name and the second becomes value.
        /// </summary>
        public void SystemVoid(object self, int step, out System.Collections.Generic.List<string> name, out System.Collections.Generic.List<string> value)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, step);
                // nresults = 2, so after success the results occupy errFunc + 1 and errFunc + 2,
                // with nil filling in if the Lua function returns fewer than two.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 2, errFunc);
                // On failure the exception leaves before either out parameter is assigned, which
                // C# permits on a throwing path; callers get neither list.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Both results must be read before lua_settop, which pops them; their slots are
                // fixed by errFunc and do not shift as they are read.
                name = (System.Collections.Generic.List<string>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<string>));
                value = (System.Collections.Generic.List<string>)translator.GetObject(L, errFunc + 2, typeof(System.Collections.Generic.List<string>));
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        public void SystemVoid(object self, int step, int AdLevel, int exp, bool isClockStep, bool isJiHuo)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, step);
                LuaAPI.xlua_pushinteger(L, AdLevel);
                LuaAPI.xlua_pushinteger(L, exp);
                LuaAPI.lua_pushboolean(L, isClockStep);
                LuaAPI.lua_pushboolean(L, isJiHuo);
                // 6 pushes: self, step, AdLevel, exp and the two bools.
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes no self, so the key-value pair is the Lua function's only argument.
        /// </summary>
        public int SystemInt32(System.Collections.Generic.KeyValuePair<int, RoleTitleData> p)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                // p is a KeyValuePair struct, so the typed translator.Push overload is picked at
                // compile time instead of PushAny's choice by runtime type.
                translator.Push(L, p);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // xlua_tointeger reads the single result as a C# int; it is taken before the stack
                // is reset.
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same single-argument shape as the method above, but the result is converted to
        /// RoleTitleData through GetObject instead of being read as an integer.
        /// </summary>
        public RoleTitleData RoleTitleData(System.Collections.Generic.KeyValuePair<int, RoleTitleData> o)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, o);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The returned RoleTitleData is whatever the Lua function produced at errFunc + 1.
                RoleTitleData __gen_ret = (RoleTitleData)translator.GetObject(L, errFunc + 1, typeof(RoleTitleData));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.Generic.List<com.game.data.bean.T_base_sevendayaim> SystemCollectionsGenericList_1comgamedatabeanT_base_sevendayaim(object self, object list)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // list goes through PushAny like self, so how it is represented in Lua depends on
                // its runtime type.
                translator.PushAny(L, list);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is read from errFunc + 1 before the stack is cut back to errFunc - 1.
                System.Collections.Generic.List<com.game.data.bean.T_base_sevendayaim> __gen_ret = (System.Collections.Generic.List<com.game.data.bean.T_base_sevendayaim>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<com.game.data.bean.T_base_sevendayaim>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public SevenDayTarget.State SevenDayTargetState(object self, object data, object trans)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, data);
                translator.PushAny(L, trans);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The enum result is read with translator.Get into an out local, which yields a
                // typed SevenDayTarget.State directly instead of GetObject plus a cast.
                SevenDayTarget.State __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public int SystemInt32(object self, System.DateTime start, System.DateTime end)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // Both DateTime structs use the typed Push overload; start is pushed before end,
                // so Lua gets them as its 2nd and 3rd arguments after self.
                translator.Push(L, start);
                translator.Push(L, end);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The single result is read as an int from errFunc + 1.
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public void SystemVoid(object self, object data, SevenDayTarget.State sta)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, data);
                // sta has the same enum type that SevenDayTargetState reads back, and it goes in
                // through the typed Push overload rather than PushAny.
                translator.Push(L, sta);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        public com.game.data.bean.T_base_guild_skill comgamedatabeanT_base_guild_skill(object self, int type)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // type is an int here and goes through xlua_pushinteger.
                LuaAPI.xlua_pushinteger(L, type);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Requests one result and converts it to T_base_guild_skill before the stack is
                // reset.
                com.game.data.bean.T_base_guild_skill __gen_ret = (com.game.data.bean.T_base_guild_skill)translator.GetObject(L, errFunc + 1, typeof(com.game.data.bean.T_base_guild_skill));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public SaveChatData SaveChatData(object self, object key)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // key goes through PushAny, so any reference or boxed value can be passed as the
                // lookup argument.
                translator.PushAny(L, key);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The SaveChatData result is read from errFunc + 1 before lua_settop discards it.
                SaveChatData __gen_ret = (SaveChatData)translator.GetObject(L, errFunc + 1, typeof(SaveChatData));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public void SystemVoid(object self, uint playerid, bool isOther, object stranger)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // Three different pushes follow: the uint playerid, the bool isOther and the
                // object stranger, in that order.
                LuaAPI.xlua_pushuint(L, playerid);
                LuaAPI.lua_pushboolean(L, isOther);
                translator.PushAny(L, stranger);
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        public bool SystemBoolean(object self, uint id)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // id is uint and goes through xlua_pushuint.
                LuaAPI.xlua_pushuint(L, id);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toboolean follows Lua truthiness: only nil and false give false, so a
                // returned 0 gives true and a missing result, padded as nil, gives false.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public msg_buddy msg_buddy(object self, uint id)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // Same arguments as SystemBoolean(object, uint) above; only the conversion of the
                // result differs.
                LuaAPI.xlua_pushuint(L, id);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is converted to msg_buddy at errFunc + 1.
                msg_buddy __gen_ret = (msg_buddy)translator.GetObject(L, errFunc + 1, typeof(msg_buddy));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public int SystemInt32(object self, bool online)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // online is the only argument after self and arrives as a Lua boolean.
                LuaAPI.lua_pushboolean(L, online);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The int result is read before the stack top is restored.
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One of three overloads with this name; they differ only in the second argument, here a
        /// uint pushed with xlua_pushuint.
        /// </summary>
        public System.Collections.Generic.List<msg_buddy> SystemCollectionsGenericList_1msg_buddy(object self, uint type)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushuint(L, type);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<msg_buddy> __gen_ret = (System.Collections.Generic.List<msg_buddy>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<msg_buddy>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Only self is pushed, so nargs is 1; any further parameters declared by the Lua function
        /// receive nil.
        /// </summary>
        public System.Collections.Generic.List<msg_buddy> SystemCollectionsGenericList_1msg_buddy(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<msg_buddy> __gen_ret = (System.Collections.Generic.List<msg_buddy>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<msg_buddy>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The second argument is an object pushed with PushAny, unlike the uint of the first
        /// overload.
        /// </summary>
        public System.Collections.Generic.List<msg_buddy> SystemCollectionsGenericList_1msg_buddy(object self, object arr)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, arr);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<msg_buddy> __gen_ret = (System.Collections.Generic.List<msg_buddy>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<msg_buddy>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public bool SystemBoolean(object self, uint type, uint fcid)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushuint(L, type);
                LuaAPI.xlua_pushuint(L, fcid);
                // 3 = self, type and fcid, both uint.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Uses the same truthiness rule as the other SystemBoolean overload: only nil or
                // false gives false.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.Generic.List<OperateData> SystemCollectionsGenericList_1OperateData(object self, object BUDDY, bool isFriend)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, BUDDY);
                // isFriend is the third Lua argument here, after BUDDY.
                LuaAPI.lua_pushboolean(L, isFriend);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<OperateData> __gen_ret = (System.Collections.Generic.List<OperateData>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<OperateData>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This overload and the next both return OperateData; they differ in their parameters and
        /// in push order.
        /// </summary>
        public OperateData OperateData(object self, object buddy)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, buddy);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                OperateData __gen_ret = (OperateData)translator.GetObject(L, errFunc + 1, typeof(OperateData));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public OperateData OperateData(object self, bool isFriend, object buddy)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // isFriend is pushed before buddy, so the Lua function sees the bool as its 2nd
                // argument and buddy as its 3rd, the reverse of
                // SystemCollectionsGenericList_1OperateData.
                LuaAPI.lua_pushboolean(L, isFriend);
                translator.PushAny(L, buddy);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                OperateData __gen_ret = (OperateData)translator.GetObject(L, errFunc + 1, typeof(OperateData));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public object SystemObject(object self, object pXmlizedString, object ty)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // pXmlizedString and ty both go through PushAny, so they reach Lua in whatever
                // form their runtime types get.
                translator.PushAny(L, pXmlizedString);
                translator.PushAny(L, ty);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // typeof(object) asks GetObject for no particular target type, so no cast follows
                // and the caller gets whatever C# value the translator produces for the Lua
                // result.
                object __gen_ret = translator.GetObject(L, errFunc + 1, typeof(object));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public void SystemVoid(object self, Pad_MechanicalArmor.StAmorAndEquipment amorAndEquipment)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // amorAndEquipment is a nested struct type and goes through the typed Push
                // overload rather than PushAny.
                translator.Push(L, amorAndEquipment);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        public void SystemVoid(object self, int index, bool CurrentTaskOverState, bool CanClickTask, object TaskInfo)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // The Lua function receives index, the two bools and then TaskInfo, matching the
                // parameter order.
                LuaAPI.xlua_pushinteger(L, index);
                LuaAPI.lua_pushboolean(L, CurrentTaskOverState);
                LuaAPI.lua_pushboolean(L, CanClickTask);
                translator.PushAny(L, TaskInfo);
                // 5 = self, index, CurrentTaskOverState, CanClickTask and TaskInfo.
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        public StarEquipData StarEquipData(object self, int idx)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // idx is pushed as an integer and the one result is converted to StarEquipData
                // below.
                LuaAPI.xlua_pushinteger(L, idx);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is read from errFunc + 1 before the stack is cut back.
                StarEquipData __gen_ret = (StarEquipData)translator.GetObject(L, errFunc + 1, typeof(StarEquipData));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public void SystemVoid(object self, bool isActive, bool isOnDress)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // isActive is pushed before isOnDress, so the Lua function gets them as its 2nd
                // and 3rd arguments after self.
                LuaAPI.lua_pushboolean(L, isActive);
                LuaAPI.lua_pushboolean(L, isOnDress);
                // Requests no result, so only the handler sits between errFunc - 1 and the top
                // after success.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
    }
}
