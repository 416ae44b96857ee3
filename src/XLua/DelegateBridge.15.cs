/*
 * Provides the DelegateBridge methods that run the one Lua function stored in the registry under
 * luaReference, so Lua code can stand behind C# calls of each parameter and return shape listed
 * here. Every method holds luaEnv.luaEnvLock while it pushes the error handler from errorFuncRef,
 * pushes the function, and pushes each argument with a call matched to its C# type. It then runs
 * lua_pcall and, on failure, calls luaEnv.ThrowExceptionFromError; on success it reads the one
 * result, if any, at errFunc + 1. The success path ends by setting the stack top back to errFunc -
 * 1, the height it had on entry. Methods are named after their return type, so several overloads
 * share a name such as SystemVoid and differ only in their parameter lists.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using XLua;
using System.Collections.Generic;

	
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Calls the Lua function with five arguments and keeps no result. self and the three
        /// object parameters go through PushAny, which picks a Lua form from the runtime type,
        /// while frontnum is pushed as an integer. The pushes must stay in declaration order
        /// because Lua receives them by position.
        /// </summary>
        public void SystemVoid(object self, object StarsParent, int frontnum, object front, object back)
        {
            // The lock serializes use of the single lua_State that the environment shares. Every
            // push, the call and the final settop must stay inside it, or another thread could put
            // its own values on the same stack between them.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                // load_error_func leaves the handler on top and returns its absolute index, which
                // everything below is measured from. Worked example: with an empty stack on entry,
                // errFunc is 1, the function lands at 2 and the five arguments at 3 through 7.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // Pushes the Lua function stored under luaReference, directly above the handler at
                // errFunc + 1.
                LuaAPI.lua_getref(L, luaReference);
    translator.PushAny(L, self);
    translator.PushAny(L, StarsParent);
    LuaAPI.xlua_pushinteger(L, frontnum);
    translator.PushAny(L, front);
    translator.PushAny(L, back);
                
                // The 5 must equal the number of values pushed above the function. If a parameter
                // is added or removed without changing it, Lua takes the wrong slot as the callee
                // or drops an argument. nresults 0 throws away anything the Lua function returns,
                // and errFunc names the handler slot used for errors.
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                // A nonzero status means the Lua call raised an error, and nothing is read from
                // the stack on that path.
                if (__gen_error != 0)
                {
                    // errFunc - 1 is the stack height before this method pushed anything, handed
                    // over so the error path knows the height to unwind to. If the call throws,
                    // the lock statement still releases the lock.
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // With zero results only the handler is left, so this restores the stack to its
                // height on entry; with errFunc 1 that is top 0.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two arguments, one result: self through PushAny and StarSpritid as a Lua integer.
        /// </summary>
        public ShowSelectBagItemData ShowSelectBagItemData(object self, int StarSpritid)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
    translator.PushAny(L, self);
    LuaAPI.xlua_pushinteger(L, StarSpritid);
                
                // Asks for exactly one result. Lua pads with nil or drops extras to meet that
                // count, so after the call the result sits where the function was, at errFunc + 1.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // The result must be read before settop, because lowering the top first would
                // discard it. typeof names the target type for GetObject, and the cast gives the
                // value its static type.
                ShowSelectBagItemData __gen_ret = (ShowSelectBagItemData)translator.GetObject(L, errFunc + 1, typeof(ShowSelectBagItemData));
                // Clears the handler and the result in one step.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a KeyValuePair&lt;int, StarEquipData&gt; and returns an int worked out by Lua. No
        /// self is passed here, so the Lua function receives only the pair, and lua_pcall gets
        /// nargs 1.
        /// </summary>
        public int SystemInt32(System.Collections.Generic.KeyValuePair<int, StarEquipData> o)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, o);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // xlua_tointeger turns the result at errFunc + 1 into an int. The read comes first
                // because the next line frees that slot.
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same pair input as SystemInt32, but Lua's result comes back as a StarEquipData object
        /// instead of an integer.
        /// </summary>
        public StarEquipData StarEquipData(System.Collections.Generic.KeyValuePair<int, StarEquipData> dic)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, dic);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // GetObject is told the target type explicitly, so the Lua value is converted
                // toward StarEquipData before the cast.
                StarEquipData __gen_ret = (StarEquipData)translator.GetObject(L, errFunc + 1, typeof(StarEquipData));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Overload taking two integers after self. When both arguments are ints, C# picks this
        /// over the three-object overload below because the conversion is exact.
        /// </summary>
        public System.Collections.Hashtable SystemCollectionsHashtable(object self, int fromValue, int toValue)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
    translator.PushAny(L, self);
    LuaAPI.xlua_pushinteger(L, fromValue);
    LuaAPI.xlua_pushinteger(L, toValue);
                
                // Three arguments: self at errFunc + 2, fromValue at errFunc + 3 and toValue at
                // errFunc + 4.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                System.Collections.Hashtable __gen_ret = (System.Collections.Hashtable)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Hashtable));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same return type and argument count as the integer overload above, but paths and
        /// MethodName are objects and go through PushAny.
        /// </summary>
        public System.Collections.Hashtable SystemCollectionsHashtable(object self, object paths, object MethodName)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
    translator.PushAny(L, self);
    translator.PushAny(L, paths);
    translator.PushAny(L, MethodName);
                
                // Three arguments and one result, so the Hashtable comes from errFunc + 1 exactly
                // as in the integer overload.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                System.Collections.Hashtable __gen_ret = (System.Collections.Hashtable)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Hashtable));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes only self; the single Lua result is converted to a List of
        /// com.game.data.bean.T_base_stronger.
        /// </summary>
        public System.Collections.Generic.List<com.game.data.bean.T_base_stronger> SystemCollectionsGenericList_1comgamedatabeanT_base_stronger(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
    translator.PushAny(L, self);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                System.Collections.Generic.List<com.game.data.bean.T_base_stronger> __gen_ret = (System.Collections.Generic.List<com.game.data.bean.T_base_stronger>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<com.game.data.bean.T_base_stronger>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Six arguments using four push kinds. The booleans go through lua_pushboolean, the two
        /// floats through lua_pushnumber, which widens them to double without loss, and type goes
        /// through the integer push.
        /// </summary>
        public void SystemVoid(object self, bool musicFlag, bool soundFlag, float musicV, float soundV, int type)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
    translator.PushAny(L, self);
    LuaAPI.lua_pushboolean(L, musicFlag);
    LuaAPI.lua_pushboolean(L, soundFlag);
    LuaAPI.lua_pushnumber(L, musicV);
    LuaAPI.lua_pushnumber(L, soundV);
    LuaAPI.xlua_pushinteger(L, type);
                
                // 6 counts self plus the five value parameters.
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Nine arguments, seven of them integers. The nine pushes and the count given to lua_pcall
        /// must stay in step, and _wabaoposx and _wabaoposy reach Lua as the last two positional
        /// arguments.
        /// </summary>
        public void SystemVoid(object self, object currentTrack_, int playerTaskID_, int star_, int submitState_, int taskID_, int type_, int _wabaoposx, int _wabaoposy)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
    translator.PushAny(L, self);
    translator.PushAny(L, currentTrack_);
    LuaAPI.xlua_pushinteger(L, playerTaskID_);
    LuaAPI.xlua_pushinteger(L, star_);
    LuaAPI.xlua_pushinteger(L, submitState_);
    LuaAPI.xlua_pushinteger(L, taskID_);
    LuaAPI.xlua_pushinteger(L, type_);
    LuaAPI.xlua_pushinteger(L, _wabaoposx);
    LuaAPI.xlua_pushinteger(L, _wabaoposy);
                
                // With an empty stack on entry, errFunc is 1, the function sits at 2 and the
                // arguments fill slots 3 through 11.
                int __gen_error = LuaAPI.lua_pcall(L, 9, 0, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes only self and converts the single Lua result to teamTeamItem.
        /// </summary>
        public teamTeamItem teamTeamItem(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
    translator.PushAny(L, self);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                teamTeamItem __gen_ret = (teamTeamItem)translator.GetObject(L, errFunc + 1, typeof(teamTeamItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no arguments: only the function is pushed, so the Lua function runs with no
        /// parameters.
        /// </summary>
        public Pad_VerifiedPanel Pad_VerifiedPanel()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                // With nargs 0, the value just above the handler is the callee, and its one result
                // takes that same slot.
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                Pad_VerifiedPanel __gen_ret = (Pad_VerifiedPanel)translator.GetObject(L, errFunc + 1, typeof(Pad_VerifiedPanel));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// self and lvl go in, and the result is converted to
        /// com.game.data.bean.T_base_offline_exp.
        /// </summary>
        public com.game.data.bean.T_base_offline_exp comgamedatabeanT_base_offline_exp(object self, int lvl)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
    translator.PushAny(L, self);
    LuaAPI.xlua_pushinteger(L, lvl);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                com.game.data.bean.T_base_offline_exp __gen_ret = (com.game.data.bean.T_base_offline_exp)translator.GetObject(L, errFunc + 1, typeof(com.game.data.bean.T_base_offline_exp));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Here the integer count is the second argument, between self and the objects, so Lua sees
        /// it at a different position than in the SystemVoid overloads that put an int third or
        /// later.
        /// </summary>
        public void SystemVoid(object self, int count, object grid, object obj, object skilllist)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
    translator.PushAny(L, self);
    LuaAPI.xlua_pushinteger(L, count);
    translator.PushAny(L, grid);
    translator.PushAny(L, obj);
    translator.PushAny(L, skilllist);
                
                // Five arguments and no result; only the handler is left for the settop below to
                // remove.
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Parameterless like Pad_VerifiedPanel; only the target type handed to GetObject differs.
        /// </summary>
        public CharbuilderManager CharbuilderManager()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                CharbuilderManager __gen_ret = (CharbuilderManager)translator.GetObject(L, errFunc + 1, typeof(CharbuilderManager));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same shape as the T_base_offline_exp method: self plus one integer in, one converted
        /// result out.
        /// </summary>
        public com.game.data.bean.T_base_instance comgamedatabeanT_base_instance(object self, int type)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
    translator.PushAny(L, self);
    LuaAPI.xlua_pushinteger(L, type);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                com.game.data.bean.T_base_instance __gen_ret = (com.game.data.bean.T_base_instance)translator.GetObject(L, errFunc + 1, typeof(com.game.data.bean.T_base_instance));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes self and returns a Com.Message.obretix_wwS_ENTER_INSTANCE converted from the Lua
        /// result.
        /// </summary>
        public Com.Message.obretix_wwS_ENTER_INSTANCE ComMessageS_ENTER_INSTANCE(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
    translator.PushAny(L, self);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // GetObject is asked for Com.Message.obretix_wwS_ENTER_INSTANCE explicitly, and
                // the cast only restates that type for the compiler.
                Com.Message.obretix_wwS_ENTER_INSTANCE __gen_ret = (Com.Message.obretix_wwS_ENTER_INSTANCE)translator.GetObject(L, errFunc + 1, typeof(Com.Message.obretix_wwS_ENTER_INSTANCE));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// start and end are floats pushed as Lua numbers after self, and the float result is read
        /// back from Lua.
        /// </summary>
        public float SystemSingle(object self, float start, float end)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
    translator.PushAny(L, self);
    LuaAPI.lua_pushnumber(L, start);
    LuaAPI.lua_pushnumber(L, end);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // lua_tonumber returns a double, and the cast narrows it, so a Lua result of 0.1
                // comes back as the nearest float, about 0.100000001.
                float __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Six arguments: self, three floats through lua_pushnumber, then do0 and enddo through
        /// PushAny, which chooses their Lua form from the runtime type.
        /// </summary>
        public void SystemVoid(object self, float start, float end, float time, object do0, object enddo)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
    translator.PushAny(L, self);
    LuaAPI.lua_pushnumber(L, start);
    LuaAPI.lua_pushnumber(L, end);
    LuaAPI.lua_pushnumber(L, time);
    translator.PushAny(L, do0);
    translator.PushAny(L, enddo);
                
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Seven-argument overload: the five-argument form below plus lockstayTime and doneaction,
        /// so lua_pcall gets 7.
        /// </summary>
        public void SystemVoid(object self, object newTarget, UnityEngine.Vector3 relatePos, UnityEngine.Vector3 angle, int fieldview, float lockstayTime, object doneaction)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
    translator.PushAny(L, self);
    translator.PushAny(L, newTarget);
    // Vector3 values use the dedicated PushUnityEngineVector3 instead of PushAny, which would
    // require converting the struct to object and so boxing it.
    translator.PushUnityEngineVector3(L, relatePos);
    translator.PushUnityEngineVector3(L, angle);
    LuaAPI.xlua_pushinteger(L, fieldview);
    LuaAPI.lua_pushnumber(L, lockstayTime);
    translator.PushAny(L, doneaction);
                
                int __gen_error = LuaAPI.lua_pcall(L, 7, 0, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same leading parameters as the overload above without lockstayTime and doneaction. A
        /// call with exactly these five arguments binds here, and lua_pcall gets 5.
        /// </summary>
        public void SystemVoid(object self, object newTarget, UnityEngine.Vector3 relatePos, UnityEngine.Vector3 angle, int fieldview)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
    translator.PushAny(L, self);
    translator.PushAny(L, newTarget);
    translator.PushUnityEngineVector3(L, relatePos);
    translator.PushUnityEngineVector3(L, angle);
    LuaAPI.xlua_pushinteger(L, fieldview);
                
                // Five arguments: self, newTarget, the two vectors and fieldview, with no result
                // kept.
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// This overload and the next differ only in the third parameter, int type versus float
        /// time. A call passing an int there binds here, because int to int is a better match than
        /// int to float.
        /// </summary>
        public void SystemVoid(object self, uint smid, int type, object doneaction, bool showInfo)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
    translator.PushAny(L, self);
    // The uint goes through xlua_pushuint rather than being cast to int, where values above
    // 2147483647 would turn negative; 3000000000, for example, would become -1294967296.
    LuaAPI.xlua_pushuint(L, smid);
    LuaAPI.xlua_pushinteger(L, type);
    translator.PushAny(L, doneaction);
    LuaAPI.lua_pushboolean(L, showInfo);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same as the overload above except the third argument is a float pushed with
        /// lua_pushnumber.
        /// </summary>
        public void SystemVoid(object self, uint smid, float time, object doneaction, bool showInfo)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
    translator.PushAny(L, self);
    LuaAPI.xlua_pushuint(L, smid);
    LuaAPI.lua_pushnumber(L, time);
    translator.PushAny(L, doneaction);
    LuaAPI.lua_pushboolean(L, showInfo);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Parameterless call whose Lua result is converted to DLManager.
        /// </summary>
        public DLManager DLManager()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                DLManager __gen_ret = (DLManager)translator.GetObject(L, errFunc + 1, typeof(DLManager));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes self, str through PushAny and usrLocal as an integer, then converts the result to
        /// a List of GameFileVersionConfig.
        /// </summary>
        public System.Collections.Generic.List<GameFileVersionConfig> SystemCollectionsGenericList_1GameFileVersionConfig(object self, object str, int usrLocal)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
    translator.PushAny(L, self);
    translator.PushAny(L, str);
    LuaAPI.xlua_pushinteger(L, usrLocal);
                
                // Three arguments, one result; the list is read at errFunc + 1 before the stack is
                // lowered.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                System.Collections.Generic.List<GameFileVersionConfig> __gen_ret = (System.Collections.Generic.List<GameFileVersionConfig>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameFileVersionConfig>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument call with GUIManager as the conversion target, following the same handler,
        /// function, call, read and reset steps.
        /// </summary>
        public GUIManager GUIManager()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                GUIManager __gen_ret = (GUIManager)translator.GetObject(L, errFunc + 1, typeof(GUIManager));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// wt is pushed with translator.Push rather than cast to an integer, so its conversion is
        /// left to the translator. show follows as a Lua boolean.
        /// </summary>
        public void SystemVoid(object self, open_window_type wt, bool show)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
    translator.PushAny(L, self);
    translator.Push(L, wt);
    LuaAPI.lua_pushboolean(L, show);
                
                // Three arguments and no result.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Zero-argument call whose result is converted to Pad_Tutorial.
        /// </summary>
        public Pad_Tutorial Pad_Tutorial()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // Reading errFunc + 1 relies on nresults being 1, which makes the stack exactly
                // one slot above the handler after a successful call.
                Pad_Tutorial __gen_ret = (Pad_Tutorial)translator.GetObject(L, errFunc + 1, typeof(Pad_Tutorial));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same zero-argument shape with Pad_cutscene as the conversion target.
        /// </summary>
        public Pad_cutscene Pad_cutscene()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                Pad_cutscene __gen_ret = (Pad_cutscene)translator.GetObject(L, errFunc + 1, typeof(Pad_cutscene));
                // Removes both the result and the handler; with errFunc 1, the top goes back to 0.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument call returning the Lua result converted to Pad_BlackTalk.
        /// </summary>
        public Pad_BlackTalk Pad_BlackTalk()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                Pad_BlackTalk __gen_ret = (Pad_BlackTalk)translator.GetObject(L, errFunc + 1, typeof(Pad_BlackTalk));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument call returning Pad_Transfer.
        /// </summary>
        public Pad_Transfer Pad_Transfer()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                // nargs 0 and nresults 1: the function goes in with no arguments, and one value
                // comes back in its slot.
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                Pad_Transfer __gen_ret = (Pad_Transfer)translator.GetObject(L, errFunc + 1, typeof(Pad_Transfer));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument call returning Pad_Stronger.
        /// </summary>
        public Pad_Stronger Pad_Stronger()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                Pad_Stronger __gen_ret = (Pad_Stronger)translator.GetObject(L, errFunc + 1, typeof(Pad_Stronger));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument call returning Pad_MainGUI.
        /// </summary>
        public Pad_MainGUI Pad_MainGUI()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // The conversion happens while the result still sits at errFunc + 1, before settop
                // frees it.
                Pad_MainGUI __gen_ret = (Pad_MainGUI)translator.GetObject(L, errFunc + 1, typeof(Pad_MainGUI));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument call returning EffectManager.
        /// </summary>
        public EffectManager EffectManager()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                EffectManager __gen_ret = (EffectManager)translator.GetObject(L, errFunc + 1, typeof(EffectManager));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument call returning ChatRoom.
        /// </summary>
        public ChatRoom ChatRoom()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                ChatRoom __gen_ret = (ChatRoom)translator.GetObject(L, errFunc + 1, typeof(ChatRoom));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument call returning Pad_Bag.
        /// </summary>
        public Pad_Bag Pad_Bag()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                Pad_Bag __gen_ret = (Pad_Bag)translator.GetObject(L, errFunc + 1, typeof(Pad_Bag));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument call returning Pad_Skill; like every getter here, it resets the top to
        /// errFunc - 1 before returning.
        /// </summary>
        public Pad_Skill Pad_Skill()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                Pad_Skill __gen_ret = (Pad_Skill)translator.GetObject(L, errFunc + 1, typeof(Pad_Skill));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    }
}
