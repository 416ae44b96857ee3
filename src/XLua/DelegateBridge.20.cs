/*
 * Calls a Lua function held by reference from C#, with one typed entry point per signature. Each
 * entry point pushes its C# arguments onto the Lua stack and, if the method returns a value,
 * converts the single Lua result back to C#. Every method runs the same sequence under
 * luaEnv.luaEnvLock. It pushes the error handler with load_error_func, pushes the referenced
 * function and then the arguments in declaration order. It calls lua_pcall with that argument
 * count and passes a nonzero status to luaEnv.ThrowExceptionFromError. Non-void methods then read
 * the result at oldTop + 1, and every method ends with lua_settop(oldTop - 1). Methods are named
 * after their return type and overloaded only by parameter list.
 */
namespace XLua
{
	using System.Collections.Generic;
	using LuaAPI = XLua.LuaDLL.Lua;

    public partial class DelegateBridge : DelegateBridgeBase
    {      
        /// <summary>
        /// Pushes four arguments (self, type, name, dy) and converts the one Lua result to a
        /// GameObject. A later overload takes an int style in place of the third object argument.
        /// </summary>
        public UnityEngine.GameObject UnityEngineGameObject(object self, object type, object name, bool dy)
        {       
            // All access to the shared Lua state is serialized on luaEnvLock. The lock statement
            // also releases it if the error path throws.
            lock (luaEnv.luaEnvLock)
            {
                // L is the Lua state that every LuaAPI call below works on. The translator
                // converts between C# values and Lua values.
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                // load_error_func pushes the error handler and returns its stack index, which
                // lua_pcall later uses as its message-handler slot. With three values already on
                // the stack, the handler lands at 4 and oldTop is 4. The function then goes to 5
                // and the four arguments to 6 through 9.
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                // Pushes the Lua function this bridge wraps, identified by luaReference. It must
                // sit directly above the handler and below every argument, as lua_pcall expects.
                LuaAPI.lua_getref(L, luaReference);
                // PushAny picks the Lua representation from each object's runtime type. The order
                // of these pushes is the positional parameter order the Lua function sees.
                translator.PushAny(L, self);
                translator.PushAny(L, type);
                translator.PushAny(L, name);
                // The bool is pushed as a native Lua boolean, not through PushAny.
                LuaAPI.lua_pushboolean(L, dy);
                
                // nargs 4 must equal the number of values pushed after the function. nresults 1
                // makes Lua leave exactly one value where the function was: nil if the function
                // returns nothing, and only the first value if it returns more.
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, oldTop);
                // A nonzero status means the call raised an error. ThrowExceptionFromError
                // receives the stack height from before this method ran, the same height
                // lua_settop restores on success.
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                // The result sits at oldTop + 1, the slot the function occupied (5 in the example
                // above). A null reference passes this cast, but an object of another type makes
                // it throw InvalidCastException.
                UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, oldTop + 1, typeof(UnityEngine.GameObject));
                // The result must be read before this line. Setting the top to oldTop - 1 (3 in
                // the example) discards both the result and the error handler, leaving the stack
                // as it was before the method ran.
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same four-slot layout as the first method, but the result is read as a bool instead of
        /// an object.
        /// </summary>
        public bool SystemBoolean(object self, object type, object obj, bool autoDestroy)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, type);
                translator.PushAny(L, obj);
                LuaAPI.lua_pushboolean(L, autoDestroy);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                // lua_toboolean follows Lua truthiness: nil and false give false, and every other
                // value, including the number 0, gives true.
                bool __gen_ret = LuaAPI.lua_toboolean(L, oldTop + 1);
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Overload of the GameObject bridge whose third argument is an int. The int is pushed with
        /// xlua_pushinteger, so Lua receives an integer rather than a translated object.
        /// </summary>
        public UnityEngine.GameObject UnityEngineGameObject(object self, object type_, int style_, bool dy_)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, type_);
                LuaAPI.xlua_pushinteger(L, style_);
                LuaAPI.lua_pushboolean(L, dy_);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, oldTop + 1, typeof(UnityEngine.GameObject));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void bridge with five arguments and nresults 0, so nothing is read back.
        /// </summary>
        public void SystemVoid(object self, object name, object parent, bool isPanel, int level)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, name);
                translator.PushAny(L, parent);
                LuaAPI.lua_pushboolean(L, isPanel);
                LuaAPI.xlua_pushinteger(L, level);
                
                // With nresults 0, Lua discards whatever the function returns, leaving only the
                // handler at oldTop above the old stack.
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                // Lowering the top to oldTop - 1 removes the remaining error handler.
                LuaAPI.lua_settop(L, oldTop - 1);
                
            }
        }
        
        /// <summary>
        /// Returns an IEnumerator produced by Lua from four arguments, the last of which is an int
        /// scale.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, object name, object parent, int scale)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, name);
                translator.PushAny(L, parent);
                LuaAPI.xlua_pushinteger(L, scale);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                // IEnumerator is an interface, so the cast succeeds for any returned object that
                // implements it and for null.
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, oldTop + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes the same arguments as the five-argument void overload above, but requests one
        /// result and converts it to IEnumerator. The two methods differ only in nresults and the
        /// read-back.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, object name, object parent, bool isPanel, int level)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, name);
                translator.PushAny(L, parent);
                LuaAPI.lua_pushboolean(L, isPanel);
                LuaAPI.xlua_pushinteger(L, level);
                
                // nargs 5 counts self, name, parent, isPanel and level. Adding or removing a push
                // without changing this number shifts every later argument on the Lua side.
                int __gen_error = LuaAPI.lua_pcall(L, 5, 1, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, oldTop + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Eight-argument void bridge: six object arguments through PushAny, followed by two ints.
        /// </summary>
        public void SystemVoid(object self, object name, object parentname, object parent, object bc, object effectName, int state_id, int level)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, name);
                translator.PushAny(L, parentname);
                translator.PushAny(L, parent);
                translator.PushAny(L, bc);
                translator.PushAny(L, effectName);
                LuaAPI.xlua_pushinteger(L, state_id);
                LuaAPI.xlua_pushinteger(L, level);
                
                // 8 equals the six PushAny calls plus the two xlua_pushinteger calls.
                int __gen_error = LuaAPI.lua_pcall(L, 8, 0, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                LuaAPI.lua_settop(L, oldTop - 1);
                
            }
        }
        
        /// <summary>
        /// IEnumerator-returning counterpart of the previous eight-argument method, with the same
        /// push order.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, object name, object parentname, object parent, object bc, object effectName, int state_id, int level)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, name);
                translator.PushAny(L, parentname);
                translator.PushAny(L, parent);
                translator.PushAny(L, bc);
                translator.PushAny(L, effectName);
                LuaAPI.xlua_pushinteger(L, state_id);
                LuaAPI.xlua_pushinteger(L, level);
                
                int __gen_error = LuaAPI.lua_pcall(L, 8, 1, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, oldTop + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Eight-argument void bridge with a bool between the object arguments and the two ints.
        /// Positions 6, 7 and 8 carry enableDelayDestroy, buffId and level.
        /// </summary>
        public void SystemVoid(object self, object name, object parent, object obj, object effectName, bool enableDelayDestroy, int buffId, int level)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, name);
                translator.PushAny(L, parent);
                translator.PushAny(L, obj);
                translator.PushAny(L, effectName);
                LuaAPI.lua_pushboolean(L, enableDelayDestroy);
                LuaAPI.xlua_pushinteger(L, buffId);
                LuaAPI.xlua_pushinteger(L, level);
                
                int __gen_error = LuaAPI.lua_pcall(L, 8, 0, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                LuaAPI.lua_settop(L, oldTop - 1);
                
            }
        }
        
        /// <summary>
        /// Returning counterpart of the previous method. Its fourth parameter is named inst here
        /// but fills the same slot as obj there.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, object name, object parent, object inst, object effectName, bool enableDelayDestroy, int buffId, int level)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, name);
                translator.PushAny(L, parent);
                translator.PushAny(L, inst);
                translator.PushAny(L, effectName);
                LuaAPI.lua_pushboolean(L, enableDelayDestroy);
                LuaAPI.xlua_pushinteger(L, buffId);
                LuaAPI.xlua_pushinteger(L, level);
                
                int __gen_error = LuaAPI.lua_pcall(L, 8, 1, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, oldTop + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Ten-argument void bridge that mixes kinds: seven objects, one Vector3, one int and one
        /// float, pushed in declaration order.
        /// </summary>
        public void SystemVoid(object self, object srcInst, object particleBindPoint, object targetObj, UnityEngine.Vector3 targetPos, object targets, int skillId, object eff, float delayTime, object targetId)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, srcInst);
                translator.PushAny(L, particleBindPoint);
                translator.PushAny(L, targetObj);
                // PushUnityEngineVector3 takes the struct as a Vector3 parameter, unlike PushAny,
                // which takes object.
                translator.PushUnityEngineVector3(L, targetPos);
                translator.PushAny(L, targets);
                LuaAPI.xlua_pushinteger(L, skillId);
                translator.PushAny(L, eff);
                // The float delay is pushed as a Lua number.
                LuaAPI.lua_pushnumber(L, delayTime);
                translator.PushAny(L, targetId);
                
                // Ten values follow the function: self, srcInst, particleBindPoint, targetObj,
                // targetPos, targets, skillId, eff, delayTime and targetId.
                int __gen_error = LuaAPI.lua_pcall(L, 10, 0, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                LuaAPI.lua_settop(L, oldTop - 1);
                
            }
        }
        
        /// <summary>
        /// Returning counterpart of the ten-argument method above, with the same ten pushes in the
        /// same order.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, object srcInst, object particleBindPoint, object targetObj, UnityEngine.Vector3 targetPos, object targets, int skillId, object eff, float delayTime, object targetId)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, srcInst);
                translator.PushAny(L, particleBindPoint);
                translator.PushAny(L, targetObj);
                translator.PushUnityEngineVector3(L, targetPos);
                translator.PushAny(L, targets);
                LuaAPI.xlua_pushinteger(L, skillId);
                translator.PushAny(L, eff);
                LuaAPI.lua_pushnumber(L, delayTime);
                translator.PushAny(L, targetId);
                
                int __gen_error = LuaAPI.lua_pcall(L, 10, 1, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, oldTop + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Ten-argument void bridge carrying two Vector3 values (offset, angle), a float start time
        /// and two bools. fromHit is the tenth argument.
        /// </summary>
        public void SystemVoid(object self, object name, object parent, float starttime, UnityEngine.Vector3 offset, UnityEngine.Vector3 angle, object src, bool isworld, int level, bool fromHit)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, name);
                translator.PushAny(L, parent);
                LuaAPI.lua_pushnumber(L, starttime);
                translator.PushUnityEngineVector3(L, offset);
                translator.PushUnityEngineVector3(L, angle);
                translator.PushAny(L, src);
                LuaAPI.lua_pushboolean(L, isworld);
                LuaAPI.xlua_pushinteger(L, level);
                LuaAPI.lua_pushboolean(L, fromHit);
                
                int __gen_error = LuaAPI.lua_pcall(L, 10, 0, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                LuaAPI.lua_settop(L, oldTop - 1);
                
            }
        }
        
        /// <summary>
        /// The returning version has no fromHit, so it pushes nine values and nargs is 9 rather
        /// than 10.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, object name, object parent, float starttime, UnityEngine.Vector3 offset, UnityEngine.Vector3 angle, object src, bool isworld, int level)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, name);
                translator.PushAny(L, parent);
                LuaAPI.lua_pushnumber(L, starttime);
                translator.PushUnityEngineVector3(L, offset);
                translator.PushUnityEngineVector3(L, angle);
                translator.PushAny(L, src);
                LuaAPI.lua_pushboolean(L, isworld);
                LuaAPI.xlua_pushinteger(L, level);
                
                int __gen_error = LuaAPI.lua_pcall(L, 9, 1, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, oldTop + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Six-argument void bridge whose Vector3 scale sits fourth, between parent and the int
        /// level.
        /// </summary>
        public void SystemVoid(object self, object particleResName, object parent, UnityEngine.Vector3 scl, int level, object ac)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, particleResName);
                translator.PushAny(L, parent);
                translator.PushUnityEngineVector3(L, scl);
                LuaAPI.xlua_pushinteger(L, level);
                translator.PushAny(L, ac);
                
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                LuaAPI.lua_settop(L, oldTop - 1);
                
            }
        }
        
        /// <summary>
        /// Returning counterpart of the method above, with the same six pushes.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, object particleResName, object parent, UnityEngine.Vector3 scl, int level, object ac)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, particleResName);
                translator.PushAny(L, parent);
                translator.PushUnityEngineVector3(L, scl);
                LuaAPI.xlua_pushinteger(L, level);
                translator.PushAny(L, ac);
                
                int __gen_error = LuaAPI.lua_pcall(L, 6, 1, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, oldTop + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments. No translator is fetched, because nothing is
        /// pushed or read as an object.
        /// </summary>
        public uint SystemUInt32()
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                
                // With zero arguments the function sits alone above the handler, so its result
                // still lands at oldTop + 1.
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                // xlua_touint reads the result slot as an unsigned 32-bit value.
                uint __gen_ret = LuaAPI.xlua_touint(L, oldTop + 1);
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call whose result goes through GetObject and is cast to HotfixManager.
        /// </summary>
        public HotfixManager HotfixManager()
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                HotfixManager __gen_ret = (HotfixManager)translator.GetObject(L, oldTop + 1, typeof(HotfixManager));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four-argument bool bridge with the int in third place. The next overload has the int
        /// last, and that position alone separates their signatures.
        /// </summary>
        public bool SystemBoolean(object self, object fromid, int baseskid, object skillresult)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, fromid);
                LuaAPI.xlua_pushinteger(L, baseskid);
                translator.PushAny(L, skillresult);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                bool __gen_ret = LuaAPI.lua_toboolean(L, oldTop + 1);
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes self, fromid and msg through PushAny and baseskid as an integer, then reads the
        /// result as a Lua truth value.
        /// </summary>
        public bool SystemBoolean(object self, object fromid, object msg, int baseskid)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, fromid);
                translator.PushAny(L, msg);
                LuaAPI.xlua_pushinteger(L, baseskid);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                bool __gen_ret = LuaAPI.lua_toboolean(L, oldTop + 1);
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Five-argument void bridge ending in a Vector2, pushed with the translator's Vector2
        /// push.
        /// </summary>
        public void SystemVoid(object self, object srcId, object targetId, int movetype, UnityEngine.Vector2 targetP)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, srcId);
                translator.PushAny(L, targetId);
                LuaAPI.xlua_pushinteger(L, movetype);
                translator.PushUnityEngineVector2(L, targetP);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                LuaAPI.lua_settop(L, oldTop - 1);
                
            }
        }
        
        /// <summary>
        /// Eight-argument void bridge in which only self, targetID and fromID go through PushAny.
        /// The other five arguments are ints pushed with xlua_pushinteger.
        /// </summary>
        public void SystemVoid(object self, int buffid, object targetID, object fromID, int value, int hp, int hddmg, int hd)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, buffid);
                translator.PushAny(L, targetID);
                translator.PushAny(L, fromID);
                LuaAPI.xlua_pushinteger(L, value);
                LuaAPI.xlua_pushinteger(L, hp);
                LuaAPI.xlua_pushinteger(L, hddmg);
                LuaAPI.xlua_pushinteger(L, hd);
                
                int __gen_error = LuaAPI.lua_pcall(L, 8, 0, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                LuaAPI.lua_settop(L, oldTop - 1);
                
            }
        }
        
        /// <summary>
        /// Three-argument bool bridge. Its first argument is src rather than self, so the Lua
        /// function receives no separate self value.
        /// </summary>
        public bool SystemBoolean(object src, object inst, int allianceType)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, src);
                translator.PushAny(L, inst);
                LuaAPI.xlua_pushinteger(L, allianceType);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                bool __gen_ret = LuaAPI.lua_toboolean(L, oldTop + 1);
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes an ObjectType value with translator.Push rather than PushAny, and reads the
        /// single result as an int via xlua_tointeger.
        /// </summary>
        public int SystemInt32(ObjectType entType)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, entType);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                int __gen_ret = LuaAPI.xlua_tointeger(L, oldTop + 1);
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two ObjectType arguments pushed as src then tar. Swapping the pushes would swap the
        /// arguments Lua sees.
        /// </summary>
        public int SystemInt32(ObjectType src, ObjectType tar)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, src);
                translator.Push(L, tar);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                int __gen_ret = LuaAPI.xlua_tointeger(L, oldTop + 1);
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four arguments: an object, two floats pushed as Lua numbers, and an int. The result goes
        /// through GetObject and is cast to BaseController.
        /// </summary>
        public BaseController BaseController(object inst, float radius, float angle, int targetAllianceType)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, inst);
                LuaAPI.lua_pushnumber(L, radius);
                LuaAPI.lua_pushnumber(L, angle);
                LuaAPI.xlua_pushinteger(L, targetAllianceType);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                BaseController __gen_ret = (BaseController)translator.GetObject(L, oldTop + 1, typeof(BaseController));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Six mixed arguments, including a Vector3 in third place and a Vector2 in fifth. The
        /// result is requested from GetObject as List&lt;string&gt; and cast to it.
        /// </summary>
        public System.Collections.Generic.List<string> SystemCollectionsGenericList_1SystemString(object sr, object inst, UnityEngine.Vector3 targetPos, object targetTrans, UnityEngine.Vector2 scale, object targetID_)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, sr);
                translator.PushAny(L, inst);
                translator.PushUnityEngineVector3(L, targetPos);
                translator.PushAny(L, targetTrans);
                translator.PushUnityEngineVector2(L, scale);
                translator.PushAny(L, targetID_);
                
                int __gen_error = LuaAPI.lua_pcall(L, 6, 1, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                System.Collections.Generic.List<string> __gen_ret = (System.Collections.Generic.List<string>)translator.GetObject(L, oldTop + 1, typeof(System.Collections.Generic.List<string>));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Six-argument void bridge that interleaves ints and a Vector3 among the object arguments:
        /// positions 3 and 5 are ints, and position 4 is the Vector3.
        /// </summary>
        public void SystemVoid(object attID_, object extData_, int posType_, UnityEngine.Vector3 targetpos, int skid_, object targetsID_)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, attID_);
                translator.PushAny(L, extData_);
                LuaAPI.xlua_pushinteger(L, posType_);
                translator.PushUnityEngineVector3(L, targetpos);
                LuaAPI.xlua_pushinteger(L, skid_);
                translator.PushAny(L, targetsID_);
                
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                LuaAPI.lua_settop(L, oldTop - 1);
                
            }
        }
        
        /// <summary>
        /// Six-argument void bridge whose pushes follow the parameter order: inst, target, skillid
        /// as an int, position as a Vector3, targetTrans, and scale as a Vector2.
        /// </summary>
        public void SystemVoid(object inst, object target, int skillid, UnityEngine.Vector3 position, object targetTrans, UnityEngine.Vector2 scale)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, inst);
                translator.PushAny(L, target);
                LuaAPI.xlua_pushinteger(L, skillid);
                translator.PushUnityEngineVector3(L, position);
                translator.PushAny(L, targetTrans);
                translator.PushUnityEngineVector2(L, scale);
                
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                LuaAPI.lua_settop(L, oldTop - 1);
                
            }
        }
        
        /// <summary>
        /// Pushes three Vector3 values and a float, then reads one Vector3 back.
        /// </summary>
        public UnityEngine.Vector3 UnityEngineVector3(UnityEngine.Vector3 p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, float t)
        {       
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushUnityEngineVector3(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                translator.PushUnityEngineVector3(L, p2);
                LuaAPI.lua_pushnumber(L, t);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, oldTop);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                UnityEngine.Vector3 __gen_ret;
                // Vector3 is a struct, so the result is read into an out variable with
                // translator.Get instead of GetObject plus a cast. This read must happen before
                // settop removes the slot.
                translator.Get(L, oldTop + 1, out __gen_ret);
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
    }
}
