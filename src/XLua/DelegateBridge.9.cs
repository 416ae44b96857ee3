/*
 * Runs one Lua function, the one stored under luaReference, from C# with typed arguments and a
 * typed result. Each method first takes the Lua state lock and pushes an error handler, then the
 * function, then its arguments, using the push call that fits each parameter type. It then runs
 * lua_pcall and turns a nonzero status into an exception through luaEnv. Otherwise it reads the
 * single result, if there is one, from the slot just above the handler and cuts the stack back to
 * its height before the call. Methods are named after their return type, so the SystemVoid,
 * SystemBoolean and BaseController overloads differ only in their parameter lists and C# picks one
 * by signature. All methods share luaEnv's Lua state, translator and lock.
 */
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with self as its only argument and converts the one result to
        /// eBuffEffectType through translator.Get. That out-parameter path is the one used here for
        /// enum and struct results, where reference-typed results use GetObject plus a cast.
        /// </summary>
        public eBuffEffectType eBuffEffectType(object self)
        {
            // Serializes use of the one Lua state across threads. A C# lock is reentrant, so a Lua
            // callback that reaches another bridge method on the same thread does not block on
            // itself.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                // Pushes the error handler and returns its stack index. Example: with 3 values
                // already on the stack, the handler lands at 4 (errFunc = 4), the function at 5
                // and the arguments above it. After the call the first result replaces the
                // function at 5, which is why results are read at errFunc + 1 and the stack is
                // reset to errFunc - 1 = 3.
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // The function has to be pushed before its arguments, because lua_pcall looks for
                // it directly below the nargs values on top of the stack.
                LuaAPI.lua_getref(L, luaReference);
                // self is typed only as object, so PushAny decides from the runtime value how to
                // represent it in Lua.
                translator.PushAny(L, self);
                
                // One argument and one result. Asking for exactly one result makes Lua pad a
                // missing return value with nil and drop any extras, so the slot at errFunc + 1
                // always exists after success.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                // errFunc - 1 is the stack height before this method pushed anything, passed to
                // the error path. Because that path throws, the lua_settop below runs only after a
                // successful call.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                eBuffEffectType __gen_ret;
                // The result has to be converted before lua_settop, which removes it from the
                // stack.
                translator.Get(L, errFunc + 1, out __gen_ret);
                // Removes the result and the handler so the stack returns to its pre-call height.
                // Without this, every call would leave two slots behind.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same single-argument shape as eBuffEffectType, but the result is converted to
        /// eSkillBuffType through translator.Get.
        /// </summary>
        public eSkillBuffType eSkillBuffType(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                eSkillBuffType __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Seven arguments and no result. With nresults 0, a successful pcall leaves only the
        /// handler above the old top, and lua_settop removes it.
        /// </summary>
        public void SystemVoid(object self, int id, object _owner, object _src, eBuffType type, long endtm, int times)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // id and times are C# ints and go through xlua_pushinteger. endtm is a long, so it
                // uses lua_pushint64 instead of the int-taking push.
                LuaAPI.xlua_pushinteger(L, id);
                translator.PushAny(L, _owner);
                translator.PushAny(L, _src);
                // type is an enum and goes through translator.Push rather than PushAny, while the
                // object-typed _owner and _src use PushAny.
                translator.Push(L, type);
                LuaAPI.lua_pushint64(L, endtm);
                LuaAPI.xlua_pushinteger(L, times);
                
                // 7 counts self, id, _owner, _src, type, endtm and times in push order. This count
                // has to equal the number of pushes, or lua_pcall would take the wrong slot as the
                // function.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Has no self argument, so fgid is the first value the Lua function sees. It passes five
        /// arguments and expects one result, which is cast to DelayActPerformInfo.
        /// </summary>
        public DelayActPerformInfo DelayActPerformInfo(object fgid, float time, eDelayActionType type, eDelayActTriggerType _triggertp, object data)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, fgid);
                // time is a float and lua_pushnumber takes a double, so the value is widened
                // before it becomes a Lua number.
                LuaAPI.lua_pushnumber(L, time);
                translator.Push(L, type);
                translator.Push(L, _triggertp);
                translator.PushAny(L, data);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Reference-typed results are fetched by passing the wanted Type to GetObject and
                // then casting the returned object.
                DelayActPerformInfo __gen_ret = (DelayActPerformInfo)translator.GetObject(L, errFunc + 1, typeof(DelayActPerformInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// bsid goes first as a Lua integer, followed by _fromId and infos as objects. The single
        /// result comes back as a DelayDamageInfos.
        /// </summary>
        public DelayDamageInfos DelayDamageInfos(int bsid, object _fromId, object infos)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, bsid);
                translator.PushAny(L, _fromId);
                translator.PushAny(L, infos);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                DelayDamageInfos __gen_ret = (DelayDamageInfos)translator.GetObject(L, errFunc + 1, typeof(DelayDamageInfos));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// targetp goes through the translator's dedicated Vector2 push rather than PushAny, the
        /// same way every Vector2 argument in this file is pushed.
        /// </summary>
        public DelayHitMoveActionInfo DelayHitMoveActionInfo(object srcid, int movetype, UnityEngine.Vector2 targetp)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, srcid);
                LuaAPI.xlua_pushinteger(L, movetype);
                translator.PushUnityEngineVector2(L, targetp);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                DelayHitMoveActionInfo __gen_ret = (DelayHitMoveActionInfo)translator.GetObject(L, errFunc + 1, typeof(DelayHitMoveActionInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-argument call on self; its one result is cast to FollowerAI after GetObject.
        /// </summary>
        public FollowerAI FollowerAI(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                FollowerAI __gen_ret = (FollowerAI)translator.GetObject(L, errFunc + 1, typeof(FollowerAI));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Reads the eFollowState result through translator.Get, the enum path, rather than
        /// GetObject.
        /// </summary>
        public eFollowState eFollowState(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                eFollowState __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two arguments and no result. Among the SystemVoid overloads this one is picked by the
        /// (object, eFollowState) signature, and value goes through translator.Push as an enum.
        /// </summary>
        public void SystemVoid(object self, eFollowState value)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.Push(L, value);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Both arguments go through PushAny. This overload and the next one share the name and
        /// return type BaseController and are told apart only by their parameters.
        /// </summary>
        public BaseController BaseController(object self, object sr)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, sr);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BaseController __gen_ret = (BaseController)translator.GetObject(L, errFunc + 1, typeof(BaseController));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// sqrtrange is widened to a double Lua number and targetAllianceType goes as an integer.
        /// Counting self, that makes the 3 passed to lua_pcall.
        /// </summary>
        public BaseController BaseController(object self, float sqrtrange, int targetAllianceType)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.lua_pushnumber(L, sqrtrange);
                LuaAPI.xlua_pushinteger(L, targetAllianceType);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BaseController __gen_ret = (BaseController)translator.GetObject(L, errFunc + 1, typeof(BaseController));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes self and an enum state and returns a bool.
        /// </summary>
        public bool SystemBoolean(object self, eFollowState state)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.Push(L, state);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toboolean follows Lua truthiness: only nil and false give false, so a Lua
                // function returning 0 or an empty string yields true here.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes four object arguments with PushAny and casts the result to
        /// UnityEngine.GameObject.
        /// </summary>
        public UnityEngine.GameObject UnityEngineGameObject(object self, object partname, object childname, object parent)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, partname);
                translator.PushAny(L, childname);
                translator.PushAny(L, parent);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// targetPos goes through the Vector3 push and isRocker through lua_pushboolean. Five
        /// arguments are passed and no result is requested.
        /// </summary>
        public void SystemVoid(object self, UnityEngine.Vector3 targetPos, object doEndAct, object act, bool isRocker)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushUnityEngineVector3(L, targetPos);
                translator.PushAny(L, doEndAct);
                translator.PushAny(L, act);
                LuaAPI.lua_pushboolean(L, isRocker);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// latencyTm_s and endFace go as Lua integers and isFullPath as a boolean. Together with
        /// self and path that makes the 5 given to lua_pcall, and no result is kept.
        /// </summary>
        public void SystemVoid(object self, object path, int latencyTm_s, int endFace, bool isFullPath)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, path);
                LuaAPI.xlua_pushinteger(L, latencyTm_s);
                LuaAPI.xlua_pushinteger(L, endFace);
                LuaAPI.lua_pushboolean(L, isFullPath);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// movDist is widened from float to a Lua number.
        /// </summary>
        public double SystemDouble(object self, float movDist)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.lua_pushnumber(L, movDist);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // In standard Lua, lua_tonumber converts a numeric string and gives 0 for a value
                // it cannot convert, so a non-number result does not raise an exception here.
                double __gen_ret = LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-argument call on self; its result is cast to AutoSkillInfo.
        /// </summary>
        public AutoSkillInfo AutoSkillInfo(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                AutoSkillInfo __gen_ret = (AutoSkillInfo)translator.GetObject(L, errFunc + 1, typeof(AutoSkillInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes self and two integers and reads the one result as an int with xlua_tointeger.
        /// </summary>
        public int SystemInt32(object self, int skid, int baseskid)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, skid);
                LuaAPI.xlua_pushinteger(L, baseskid);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes seven arguments: self, skillid_ and skillType_ as integers, two booleans, the
        /// Vector2 btnTargetPos, and isSZskill as a boolean. This matches the 7 given to lua_pcall,
        /// and nothing is returned.
        /// </summary>
        public void SystemVoid(object self, int skillid_, int skillType_, bool isAI_, bool useBtnDir, UnityEngine.Vector2 btnTargetPos, bool isSZskill)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, skillid_);
                LuaAPI.xlua_pushinteger(L, skillType_);
                LuaAPI.lua_pushboolean(L, isAI_);
                LuaAPI.lua_pushboolean(L, useBtnDir);
                translator.PushUnityEngineVector2(L, btnTargetPos);
                LuaAPI.lua_pushboolean(L, isSZskill);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes six arguments and returns nothing. It differs from the next SystemVoid overload
        /// by taking an int skillid followed by two objects, where that one takes a single object
        /// si_ after self.
        /// </summary>
        public void SystemVoid(object self, int skillid, object sr, object target, bool useBtnDir, UnityEngine.Vector2 btnTargetPos)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, skillid);
                translator.PushAny(L, sr);
                translator.PushAny(L, target);
                LuaAPI.lua_pushboolean(L, useBtnDir);
                translator.PushUnityEngineVector2(L, btnTargetPos);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes six arguments: self and si_ as objects, two booleans, a Vector2 and a boolean.
        /// </summary>
        public void SystemVoid(object self, object si_, bool isAI_, bool useBtnDir, UnityEngine.Vector2 btnTargetPos, bool isSZskill)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, si_);
                LuaAPI.lua_pushboolean(L, isAI_);
                LuaAPI.lua_pushboolean(L, useBtnDir);
                translator.PushUnityEngineVector2(L, btnTargetPos);
                LuaAPI.lua_pushboolean(L, isSZskill);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes ten arguments, the most in this file, shared with the next overload. The Lua
        /// function receives its parameters in push order, so swapping two pushes of the same kind
        /// changes meaning without changing the count.
        /// </summary>
        public void SystemVoid(object self, object target_, UnityEngine.Vector2 targetPos, int skillid, object sp_, object effecttargetIDs, int skillcd, int skillcasttime, bool moveSkill, UnityEngine.Vector2 moveTargetPos)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, target_);
                translator.PushUnityEngineVector2(L, targetPos);
                LuaAPI.xlua_pushinteger(L, skillid);
                translator.PushAny(L, sp_);
                translator.PushAny(L, effecttargetIDs);
                LuaAPI.xlua_pushinteger(L, skillcd);
                LuaAPI.xlua_pushinteger(L, skillcasttime);
                LuaAPI.lua_pushboolean(L, moveSkill);
                translator.PushUnityEngineVector2(L, moveTargetPos);
                
                // 10 is self plus the nine parameters pushed above; no result is requested.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 10, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Also passes ten arguments and returns nothing. It is told apart from the previous
        /// overload by its parameter types, for example the int posType_ in third place where that
        /// one has a Vector2.
        /// </summary>
        public void SystemVoid(object self, object attID_, object extData_, int posType_, UnityEngine.Vector2 targetpos, int skid_, object targetsID_, bool nodmg, bool moveSkill, UnityEngine.Vector2 moveTargetsPos)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, attID_);
                translator.PushAny(L, extData_);
                LuaAPI.xlua_pushinteger(L, posType_);
                translator.PushUnityEngineVector2(L, targetpos);
                LuaAPI.xlua_pushinteger(L, skid_);
                translator.PushAny(L, targetsID_);
                LuaAPI.lua_pushboolean(L, nodmg);
                LuaAPI.lua_pushboolean(L, moveSkill);
                translator.PushUnityEngineVector2(L, moveTargetsPos);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 10, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The Vector2 result is read into a local through translator.Get, the struct path, before
        /// the stack is reset.
        /// </summary>
        public UnityEngine.Vector2 UnityEngineVector2(object self, float range, int targetAllianceType)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.lua_pushnumber(L, range);
                LuaAPI.xlua_pushinteger(L, targetAllianceType);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Vector2 __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The single result is cast to List&lt;string&gt; after GetObject is asked for that exact
        /// generic type.
        /// </summary>
        public System.Collections.Generic.List<string> SystemCollectionsGenericList_1SystemString(object self, object sr)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, sr);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<string> __gen_ret = (System.Collections.Generic.List<string>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<string>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes self and bc as objects, v through the Vector3 push, and ItemID and monid as
        /// integers; five arguments and no result.
        /// </summary>
        public void SystemVoid(object self, object bc, UnityEngine.Vector3 v, int ItemID, int monid)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, bc);
                translator.PushUnityEngineVector3(L, v);
                LuaAPI.xlua_pushinteger(L, ItemID);
                LuaAPI.xlua_pushinteger(L, monid);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes the int skillpos and the boolean onuseskill after self. The result follows the
        /// same Lua truthiness rule as the other SystemBoolean overload.
        /// </summary>
        public bool SystemBoolean(object self, int skillpos, bool onuseskill)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, skillpos);
                LuaAPI.lua_pushboolean(L, onuseskill);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes eight arguments: three object slots and a boolean sit between the two Vector2
        /// pushes. No result is requested.
        /// </summary>
        public void SystemVoid(object self, object target_, UnityEngine.Vector2 targetPos, object sp_, object zds_, object targetsIds, bool moveskill, UnityEngine.Vector2 targetMovePos)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, target_);
                translator.PushUnityEngineVector2(L, targetPos);
                translator.PushAny(L, sp_);
                translator.PushAny(L, zds_);
                translator.PushAny(L, targetsIds);
                LuaAPI.lua_pushboolean(L, moveskill);
                translator.PushUnityEngineVector2(L, targetMovePos);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes no arguments. lua_pcall gets nargs 0, so only the function sits above the handler,
        /// and its return value lands at errFunc + 1 as in the other methods.
        /// </summary>
        public EmptyCommonStateParams EmptyCommonStateParams()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                EmptyCommonStateParams __gen_ret = (EmptyCommonStateParams)translator.GetObject(L, errFunc + 1, typeof(EmptyCommonStateParams));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The only argument is effid as a Lua integer; the result is cast to BornStateParams.
        /// </summary>
        public BornStateParams BornStateParams(int effid)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, effid);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BornStateParams __gen_ret = (BornStateParams)translator.GetObject(L, errFunc + 1, typeof(BornStateParams));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes side as a single integer argument and casts the result to ChuangongStateParams.
        /// </summary>
        public ChuangongStateParams ChuangongStateParams(int side)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, side);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ChuangongStateParams __gen_ret = (ChuangongStateParams)translator.GetObject(L, errFunc + 1, typeof(ChuangongStateParams));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// type goes first as an integer and _from second through PushAny; two arguments and one
        /// result.
        /// </summary>
        public DeathStateParams DeathStateParams(int type, object _from)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, type);
                translator.PushAny(L, _from);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                DeathStateParams __gen_ret = (DeathStateParams)translator.GetObject(L, errFunc + 1, typeof(DeathStateParams));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Argument order is pos, htype, move, pushed as a Vector2, an integer and a boolean. The
        /// result is cast to UnderAttackStateParams.
        /// </summary>
        public UnderAttackStateParams UnderAttackStateParams(UnityEngine.Vector2 pos, int htype, bool move)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushUnityEngineVector2(L, pos);
                LuaAPI.xlua_pushinteger(L, htype);
                LuaAPI.lua_pushboolean(L, move);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnderAttackStateParams __gen_ret = (UnderAttackStateParams)translator.GetObject(L, errFunc + 1, typeof(UnderAttackStateParams));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    }
}
