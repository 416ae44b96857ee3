/*
 * Lets C# code call Lua functions, converting C# arguments into Lua values and the Lua results
 * back into C# types. Every method follows the same stack protocol on the shared Lua state
 * `luaEnv.L`, while holding `luaEnv.luaEnvLock`. It pushes the error handler named by
 * `errorFuncRef`, then the function named by `luaReference`, then the arguments in parameter
 * order. It makes a protected call and throws on a nonzero status. It reads results from the slots
 * just above the handler, then resets the stack top to where it was before the handler was pushed,
 * so the stack is left as it was found.
 */
using System;
using System.Collections.Generic;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with `self` as its only argument and converts the first result to
        /// `clan_base_info`. Suppose the stack holds 3 values on entry. Reading results at `errFunc
        /// + 1` and resetting to `errFunc - 1` implies the handler sits at slot 4, so `errFunc` is
        /// 4. The function goes to slot 5 and `self` to slot 6. After the call, the result is at
        /// slot 5 and `lua_settop(L, 3)` brings the stack back to 3 values.
        /// </summary>
        public clan_base_info clan_base_info(object self)
        {
            // A Lua state must not be used by two threads at once, so every call on this
            // environment goes through the same lock. C# locks are reentrant, so a Lua callback
            // into C# on the same thread can enter another bridge method without deadlocking.
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                // `errFunc` is the stack slot of the error handler, and all later offsets are
                // taken from it. The handler has to be on the stack below the function so that
                // `lua_pcall` can name it by index.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The function must be pushed before its arguments, because `lua_pcall` takes the
                // function from just below the `nargs` values on top.
                LuaDLL.Lua.lua_getref(L, luaReference);
                // `PushAny` is used because `self` is typed `object`, so the translator chooses
                // the Lua representation from the runtime value.
                translator.PushAny(L, self);
                
                // One argument goes in and Lua adjusts the results to exactly one. Extra return
                // values are dropped, and a function that returns nothing yields nil in that slot.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                // A nonzero status means the call failed. `errFunc - 1` is passed, which is the
                // same stack level that the success path restores below.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is read before the stack is reset, because `lua_settop` discards that
                // slot. The cast throws `InvalidCastException` if `GetObject` returns an object of
                // another type. A null result passes the cast unchanged.
                clan_base_info __gen_ret = (clan_base_info)translator.GetObject(L, errFunc + 1, typeof(clan_base_info));
                // This removes both the result and the error handler, so callers see the stack
                // height they had before the call.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same shape as the method above: `self` in, one result out, converted toward
        /// `List&lt;clan_plysC&gt;`. The name encodes the return type, with generic arity shown as
        /// `_1`.
        /// </summary>
        public System.Collections.Generic.List<clan_plysC> SystemCollectionsGenericList_1clan_plysC(object self)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The conversion goes through `GetObject` with the full generic type, so the
                // requested type must match the declared return type exactly or the cast fails.
                System.Collections.Generic.List<clan_plysC> __gen_ret = (System.Collections.Generic.List<clan_plysC>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<clan_plysC>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument call whose single result is requested as a `List` of
        /// `Com.Message.obretix_wwIntIntMapMsg`.
        /// </summary>
        public System.Collections.Generic.List<Com.Message.obretix_wwIntIntMapMsg> SystemCollectionsGenericList_1ComMessageIntIntMapMsg(object self)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Com.Message.obretix_wwIntIntMapMsg> __gen_ret = (System.Collections.Generic.List<Com.Message.obretix_wwIntIntMapMsg>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Com.Message.obretix_wwIntIntMapMsg>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Unlike most methods here, this one pushes no `self` and never touches the translator.
        /// The two value arguments use the direct push calls, so `nargs` is 2.
        /// </summary>
        public string SystemString(int clanid, bool isCamp)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                // The int and the bool are pushed in parameter order, `clanid` first, because the
                // Lua function receives them positionally.
                LuaDLL.Lua.xlua_pushinteger(L, clanid);
                LuaDLL.Lua.lua_pushboolean(L, isCamp);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The string is taken from the result slot before the stack is reset. Reading it
                // after `lua_settop` would look at a slot that has already been discarded.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// `self` in, one result out, converted toward `List&lt;ActiveAward&gt;`.
        /// </summary>
        public System.Collections.Generic.List<ActiveAward> SystemCollectionsGenericList_1ActiveAward(object self)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<ActiveAward> __gen_ret = (System.Collections.Generic.List<ActiveAward>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ActiveAward>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One of four `SystemString` overloads; C# tells them apart only by parameter list. Here
        /// `nargs` is 3: `self`, a uint and a bool.
        /// </summary>
        public string SystemString(object self, uint timeStamp, bool isNeedYear)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // The uint uses `xlua_pushuint` rather than the integer push, keeping the unsigned
                // parameter type distinct on the way into Lua.
                LuaDLL.Lua.xlua_pushuint(L, timeStamp);
                LuaDLL.Lua.lua_pushboolean(L, isNeedYear);
                
                // The argument count 3 must stay equal to the number of values pushed after the
                // function. If a parameter is added without updating it, the function and
                // arguments are misaligned on the stack.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A call with no result: four arguments in the order `self`, uint `mode`, object `type`,
        /// int `id`. The two object parameters go through `PushAny`.
        /// </summary>
        public void SystemVoid(object self, uint mode, object type, int id)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushuint(L, mode);
                translator.PushAny(L, type);
                LuaDLL.Lua.xlua_pushinteger(L, id);
                
                // Passing 0 as the result count makes Lua discard anything the function returns,
                // so nothing is read before the reset.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Even without results, the reset is still needed to pop the error handler pushed
                // at the start.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two arguments, `self` and an int. The single result is requested as a
        /// `List&lt;com.game.data.bean.T_base_lucky_treasury_show&gt;`.
        /// </summary>
        public System.Collections.Generic.List<com.game.data.bean.T_base_lucky_treasury_show> SystemCollectionsGenericList_1comgamedatabeanT_base_lucky_treasury_show(object self, int type)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, type);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<com.game.data.bean.T_base_lucky_treasury_show> __gen_ret = (System.Collections.Generic.List<com.game.data.bean.T_base_lucky_treasury_show>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<com.game.data.bean.T_base_lucky_treasury_show>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Both parameters are typed `object`, so both use `PushAny`. The single result is cast to
        /// `Attachment`.
        /// </summary>
        public Attachment Attachment(object self, object data)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, data);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Attachment __gen_ret = (Attachment)translator.GetObject(L, errFunc + 1, typeof(Attachment));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// `self` plus an int `mailId`. The one result is converted to
        /// `Com.Message.obretix_wwMailInboxMsg`.
        /// </summary>
        public Com.Message.obretix_wwMailInboxMsg ComMessageMailInboxMsg(object self, int mailId)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, mailId);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Com.Message.obretix_wwMailInboxMsg __gen_ret = (Com.Message.obretix_wwMailInboxMsg)translator.GetObject(L, errFunc + 1, typeof(Com.Message.obretix_wwMailInboxMsg));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four-argument `SystemString` overload: `self`, int `type`, object `config`, bool
        /// `isTaskPanel`, pushed in exactly that order.
        /// </summary>
        public string SystemString(object self, int type, object config, bool isTaskPanel)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, type);
                translator.PushAny(L, config);
                LuaDLL.Lua.lua_pushboolean(L, isTaskPanel);
                
                // The count 4 includes `self`. It must match the four push calls above.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same as the previous overload but without the int `type`, so only three values are
        /// pushed and `nargs` is 3.
        /// </summary>
        public string SystemString(object self, object config, bool isTaskPanel)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, config);
                LuaDLL.Lua.lua_pushboolean(L, isTaskPanel);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Read while the result is still on the stack, as in every string-returning method
                // here.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// `self` plus an int `taskId`. The result is converted to
        /// `com.game.data.bean.T_base_chapter_reward`.
        /// </summary>
        public com.game.data.bean.T_base_chapter_reward comgamedatabeanT_base_chapter_reward(object self, int taskId)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, taskId);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                com.game.data.bean.T_base_chapter_reward __gen_ret = (com.game.data.bean.T_base_chapter_reward)translator.GetObject(L, errFunc + 1, typeof(com.game.data.bean.T_base_chapter_reward));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Six arguments: `self` followed by five ints in the order `career`, `camp`, `skillType`,
        /// `skillLv`, `campLv`. The push order is the only thing binding them to the Lua
        /// parameters.
        /// </summary>
        public com.game.data.bean.T_base_zd_skill comgamedatabeanT_base_zd_skill(object self, int career, int camp, int skillType, int skillLv, int campLv)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, career);
                LuaDLL.Lua.xlua_pushinteger(L, camp);
                LuaDLL.Lua.xlua_pushinteger(L, skillType);
                LuaDLL.Lua.xlua_pushinteger(L, skillLv);
                LuaDLL.Lua.xlua_pushinteger(L, campLv);
                
                // 6 = `self` plus the five integers pushed above.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                com.game.data.bean.T_base_zd_skill __gen_ret = (com.game.data.bean.T_base_zd_skill)translator.GetObject(L, errFunc + 1, typeof(com.game.data.bean.T_base_zd_skill));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Five arguments, but the int order differs from the six-argument method above:
        /// `skillType`, `skillLv`, `career`, `zzLevel`. Swapping pushes would silently pass values
        /// to the wrong Lua parameters.
        /// </summary>
        public com.game.data.bean.T_base_fz_skill comgamedatabeanT_base_fz_skill(object self, int skillType, int skillLv, int career, int zzLevel)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, skillType);
                LuaDLL.Lua.xlua_pushinteger(L, skillLv);
                LuaDLL.Lua.xlua_pushinteger(L, career);
                LuaDLL.Lua.xlua_pushinteger(L, zzLevel);
                
                // 5 = `self` plus four integers. One result is requested.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                com.game.data.bean.T_base_fz_skill __gen_ret = (com.game.data.bean.T_base_fz_skill)translator.GetObject(L, errFunc + 1, typeof(com.game.data.bean.T_base_fz_skill));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// First of two `PlayerTaskData` overloads: this one passes only `self`.
        /// </summary>
        public PlayerTaskData PlayerTaskData(object self)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                PlayerTaskData __gen_ret = (PlayerTaskData)translator.GetObject(L, errFunc + 1, typeof(PlayerTaskData));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Second overload: `self`, int `id_` and bool `isdailytask`, so `nargs` is 3.
        /// </summary>
        public PlayerTaskData PlayerTaskData(object self, int id_, bool isdailytask)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, id_);
                LuaDLL.Lua.lua_pushboolean(L, isdailytask);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                PlayerTaskData __gen_ret = (PlayerTaskData)translator.GetObject(L, errFunc + 1, typeof(PlayerTaskData));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// `self` plus an int. The one result is converted to
        /// `Com.Message.obretix_wwPlayerAcceptTaskMsg`.
        /// </summary>
        public Com.Message.obretix_wwPlayerAcceptTaskMsg ComMessagePlayerAcceptTaskMsg(object self, int id_)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, id_);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Com.Message.obretix_wwPlayerAcceptTaskMsg __gen_ret = (Com.Message.obretix_wwPlayerAcceptTaskMsg)translator.GetObject(L, errFunc + 1, typeof(Com.Message.obretix_wwPlayerAcceptTaskMsg));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The only method here that takes several results back. It calls with `self` and `npcid`,
        /// then fills four `out` parameters from four Lua return values. If the call throws, none
        /// of the `out` values are assigned, but the exception leaves the method, so callers never
        /// see them unassigned.
        /// </summary>
        public void SystemVoid(object self, int npcid, out com.game.data.bean.T_base_game_task npcTaskConfig, out com.game.data.bean.T_base_daily_task dnpcTaskConfig, out int subState, out int dsubState)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, npcid);
                
                // Asking for 4 results makes Lua place exactly four values starting at `errFunc +
                // 1`. It pads with nil if the function returns fewer and drops any beyond the
                // fourth.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 4, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Results map by position: `errFunc + 1` to `npcTaskConfig`, `+2` to
                // `dnpcTaskConfig`, `+3` to `subState`, `+4` to `dsubState`. For example, with
                // `errFunc` 4, they are read from slots 5 to 8.
                npcTaskConfig = (com.game.data.bean.T_base_game_task)translator.GetObject(L, errFunc + 1, typeof(com.game.data.bean.T_base_game_task));
                dnpcTaskConfig = (com.game.data.bean.T_base_daily_task)translator.GetObject(L, errFunc + 2, typeof(com.game.data.bean.T_base_daily_task));
                // The two integer results are read directly with `xlua_tointeger`, without the
                // translator.
                subState = LuaDLL.Lua.xlua_tointeger(L, errFunc + 3);
                dsubState = LuaDLL.Lua.xlua_tointeger(L, errFunc + 4);
                // The reset comes only after all four slots are read, since it discards them
                // together with the handler.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// `self` in, one result converted to `com.game.data.bean.T_base_game_task`.
        /// </summary>
        public com.game.data.bean.T_base_game_task comgamedatabeanT_base_game_task(object self)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                com.game.data.bean.T_base_game_task __gen_ret = (com.game.data.bean.T_base_game_task)translator.GetObject(L, errFunc + 1, typeof(com.game.data.bean.T_base_game_task));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four arguments: `self`, then `step_`, `index_`, `level_` as ints in that order. The
        /// result is requested as a list of `T_base_game_task`.
        /// </summary>
        public System.Collections.Generic.List<com.game.data.bean.T_base_game_task> SystemCollectionsGenericList_1comgamedatabeanT_base_game_task(object self, int step_, int index_, int level_)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, step_);
                LuaDLL.Lua.xlua_pushinteger(L, index_);
                LuaDLL.Lua.xlua_pushinteger(L, level_);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<com.game.data.bean.T_base_game_task> __gen_ret = (System.Collections.Generic.List<com.game.data.bean.T_base_game_task>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<com.game.data.bean.T_base_game_task>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// `self` in, one result requested as `Dictionary&lt;int, int&gt;` through `GetObject` with
        /// that exact type.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, int> SystemCollectionsGenericDictionary_2SystemInt32SystemInt32(object self)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.Dictionary<int, int> __gen_ret = (System.Collections.Generic.Dictionary<int, int>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<int, int>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same pattern, with the result requested as `Dictionary&lt;int, OffLineResConfig&gt;`.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, OffLineResConfig> SystemCollectionsGenericDictionary_2SystemInt32OffLineResConfig(object self)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.Dictionary<int, OffLineResConfig> __gen_ret = (System.Collections.Generic.Dictionary<int, OffLineResConfig>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<int, OffLineResConfig>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// `self` in, one result converted to `msg_data_lst`.
        /// </summary>
        public msg_data_lst msg_data_lst(object self)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                msg_data_lst __gen_ret = (msg_data_lst)translator.GetObject(L, errFunc + 1, typeof(msg_data_lst));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a `KeyValuePair&lt;int, OffLineResConfig&gt;` and returns a bool. The pair is
        /// pushed with the typed `Push` rather than `PushAny`, because its static type is known
        /// here.
        /// </summary>
        public bool SystemBoolean(object self, System.Collections.Generic.KeyValuePair<int, OffLineResConfig> o)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.Push(L, o);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The bool follows Lua truthiness: only nil and false give false. Any other
                // returned value, including 0, gives true, and so does no return value at all,
                // which becomes nil and therefore false.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// `self` in, one result converted to `item_can_buy`.
        /// </summary>
        public item_can_buy item_can_buy(object self)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                item_can_buy __gen_ret = (item_can_buy)translator.GetObject(L, errFunc + 1, typeof(item_can_buy));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// `self` plus a uint `monid`, pushed with `xlua_pushuint`. The one result is converted to
        /// `msg_k_boss`.
        /// </summary>
        public msg_k_boss msg_k_boss(object self, uint monid)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushuint(L, monid);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                msg_k_boss __gen_ret = (msg_k_boss)translator.GetObject(L, errFunc + 1, typeof(msg_k_boss));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// `self` in, one result requested as `Dictionary&lt;uint, msg_k_boss&gt;`.
        /// </summary>
        public System.Collections.Generic.Dictionary<uint, msg_k_boss> SystemCollectionsGenericDictionary_2SystemUInt32msg_k_boss(object self)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.Dictionary<uint, msg_k_boss> __gen_ret = (System.Collections.Generic.Dictionary<uint, msg_k_boss>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<uint, msg_k_boss>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// `self` in, one result requested as `List&lt;team_teammate&gt;`.
        /// </summary>
        public System.Collections.Generic.List<team_teammate> SystemCollectionsGenericList_1team_teammate(object self)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<team_teammate> __gen_ret = (System.Collections.Generic.List<team_teammate>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<team_teammate>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// `self` in, one result requested as `List&lt;team_info&gt;`.
        /// </summary>
        public System.Collections.Generic.List<team_info> SystemCollectionsGenericList_1team_info(object self)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<team_info> __gen_ret = (System.Collections.Generic.List<team_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<team_info>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// `self` in, one result requested as `List&lt;team_join_reqs&gt;`.
        /// </summary>
        public System.Collections.Generic.List<team_join_reqs> SystemCollectionsGenericList_1team_join_reqs(object self)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<team_join_reqs> __gen_ret = (System.Collections.Generic.List<team_join_reqs>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<team_join_reqs>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No `self` here: the first argument is `go`, pushed with `PushAny`, and the `SceneLayer`
        /// is pushed with the typed `Push`. The call returns nothing.
        /// </summary>
        public void SystemVoid(object go, SceneLayer sceneLayer)
        {
            lock ( luaEnv.luaEnvLock )
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, go);
                translator.Push(L, sceneLayer);
                
                // Two arguments and 0 results, so any Lua return value is discarded.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Pops the error handler so the stack is back at its height before the call.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
    }
}
