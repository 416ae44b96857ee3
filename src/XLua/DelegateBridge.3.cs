/*
 * Calls the single Lua function this bridge holds in luaReference, passing the C# arguments and
 * converting the Lua result back to the declared return type, with one method per
 * parameter-and-return shape. Each method runs the same sequence under luaEnv.luaEnvLock: push the
 * error handler from errorFuncRef, push the function, push the arguments in parameter order, run
 * lua_pcall with that handler, then read any results from the slots just above the handler.
 * Numbers, integers, booleans and the returned string go through LuaAPI directly, while objects,
 * vectors, quaternions, matrices and layer masks go through the environment's ObjectTranslator.
 * Each successful call ends by resetting the stack to its height before the handler was pushed.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Calls the function with no arguments and returns its one result as a string. Worked
        /// trace: if the stack top is 3 on entry, the handler lands at 4 (errFunc) and the function
        /// at 5; lua_pcall pops the function and pushes one result at 5, which is errFunc + 1, and
        /// settop(3) then drops both the handler and the result.
        /// </summary>
        public System.String SystemString()
        {
            
            // L is touched only inside this lock, which lives on luaEnv and so is shared by every
            // bridge of the same environment; two threads cannot interleave pushes and pops on the
            // one Lua stack, and the C# lock statement releases it even when an exception leaves
            // the block.
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                // The returned index is where lua_pcall finds the handler, and every later stack
                // offset in this method is taken relative to it.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                // The function has to be pushed after the handler and before any argument, because
                // lua_pcall expects the function directly below its nargs arguments.
                LuaAPI.lua_getref(L, luaReference);
                
                
                // Zero arguments and one requested result: Lua pads with nil when the function
                // returns nothing and drops any extras, so exactly one slot is filled above the
                // handler.
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                // On failure the handler's output is on the stack instead of a result, and errFunc
                // - 1, the stack top before this call, is handed over; nothing below is read in
                // that case.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // The result sits at errFunc + 1 because the call has already removed the function
                // that occupied that slot.
                System.String __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                // Resetting to errFunc - 1 removes the handler and the result together; leaving it
                // out would grow the shared stack by two slots per call.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends two integers and reads one integer back. With a top of 3 the handler is at 4, the
        /// function at 5, ID at 6 and type at 7; lua_pcall(L, 2, 1, 4) consumes slots 5 to 7 and
        /// leaves the result at 5.
        /// </summary>
        public System.Int32 SystemInt32(System.Int32 ID, System.Int32 type)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                // Pushes follow parameter order, so ID becomes the Lua function's first parameter
                // and type its second.
                LuaAPI.xlua_pushinteger(L, ID);
                LuaAPI.xlua_pushinteger(L, type);
                
                // The 2 here must equal the number of pushes above; a different count would make
                // lua_pcall treat the wrong slot as the function.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Int32 __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends an object, two floats and a Vector3, and reduces the result to a bool using Lua
        /// truthiness: nil and false give false, and any other value, including the number 0, gives
        /// true.
        /// </summary>
        public System.Boolean SystemBoolean(System.Object transform, System.Single width, System.Single height, UnityEngine.Vector3 targetPos)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                // The translator is fetched only by methods that push or read values other than
                // plain numbers, integers and booleans.
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // PushAny is used because the parameter is typed object, so the Lua representation
                // is chosen from the runtime value rather than the declared type.
                translator.PushAny(L, transform);
                LuaAPI.lua_pushnumber(L, width);
                LuaAPI.lua_pushnumber(L, height);
                translator.PushUnityEngineVector3(L, targetPos);
                
                // Four pushes sit above the function, matching the 4 passed here; the bool is then
                // read from errFunc + 1.
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Boolean __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an object, two floats and a LayerMask, and returns the single result as a
        /// Transform; the LayerMask goes through the translator's general Push rather than PushAny.
        /// </summary>
        public UnityEngine.Transform UnityEngineTransform(System.Object transform, System.Single fieldOfViewAngle, System.Single viewDistance, UnityEngine.LayerMask objectLayerMask)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, transform);
                LuaAPI.lua_pushnumber(L, fieldOfViewAngle);
                LuaAPI.lua_pushnumber(L, viewDistance);
                // This fourth argument is a LayerMask value, unlike the otherwise identical
                // overload below that accepts any object here.
                translator.Push(L, objectLayerMask);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // GetObject reads the result slot as a Transform and the cast gives it the
                // declared return type; the slot is read before settop discards it.
                UnityEngine.Transform __gen_ret = (UnityEngine.Transform)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Transform));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same argument layout as the previous overload except that the fourth argument is any
        /// object, pushed with PushAny.
        /// </summary>
        public UnityEngine.Transform UnityEngineTransform(System.Object transform, System.Single fieldOfViewAngle, System.Single viewDistance, System.Object targetObject)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, transform);
                LuaAPI.lua_pushnumber(L, fieldOfViewAngle);
                LuaAPI.lua_pushnumber(L, viewDistance);
                translator.PushAny(L, targetObject);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                UnityEngine.Transform __gen_ret = (UnityEngine.Transform)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Transform));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Requests two results: the first becomes the returned Transform and the second is written
        /// to angle. With a top of 3, the handler is at 4 and after the call the results sit at 5
        /// (errFunc + 1) and 6 (errFunc + 2).
        /// </summary>
        public UnityEngine.Transform UnityEngineTransform(System.Object transform, System.Single fieldOfViewAngle, System.Single viewDistance, System.Object targetObject, out System.Single angle)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, transform);
                LuaAPI.lua_pushnumber(L, fieldOfViewAngle);
                LuaAPI.lua_pushnumber(L, viewDistance);
                translator.PushAny(L, targetObject);
                
                // Asking for 2 results makes Lua pad a missing second value with nil, so slot
                // errFunc + 2 always exists to be read.
                int __gen_error = LuaAPI.lua_pcall(L, 4, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                // The out value is read before the return value, and both reads happen before
                // settop removes the slots; the number from lua_tonumber is narrowed to float by
                // the cast.
                angle = (float)LuaAPI.lua_tonumber(L, errFunc + 2);
                UnityEngine.Transform __gen_ret = (UnityEngine.Transform)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Transform));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends two objects, both through PushAny, and converts the single result to a Transform.
        /// </summary>
        public UnityEngine.Transform UnityEngineTransform(System.Object transform, System.Object targetObject)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, transform);
                translator.PushAny(L, targetObject);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                UnityEngine.Transform __gen_ret = (UnityEngine.Transform)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Transform));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends an object, a float and another object in that stack order, and converts the single
        /// result to a Transform.
        /// </summary>
        public UnityEngine.Transform UnityEngineTransform(System.Object transform, System.Single linearAudibilityThreshold, System.Object targetObject)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, transform);
                LuaAPI.lua_pushnumber(L, linearAudibilityThreshold);
                translator.PushAny(L, targetObject);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                UnityEngine.Transform __gen_ret = (UnityEngine.Transform)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Transform));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The ref float travels to Lua as the fourth argument and is overwritten with the
        /// function's second result; if the function returns only one value, the padded nil slot is
        /// what gets converted back into audibility.
        /// </summary>
        public UnityEngine.Transform UnityEngineTransform(System.Object transform, System.Single linearAudibilityThreshold, System.Object targetObject, ref System.Single audibility)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, transform);
                LuaAPI.lua_pushnumber(L, linearAudibilityThreshold);
                translator.PushAny(L, targetObject);
                // The Lua side receives only a copy of the number, so a change made there reaches
                // the caller solely through the reassignment after the call.
                LuaAPI.lua_pushnumber(L, audibility);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                // Both results are read before settop; errFunc + 2 holds the second return value
                // and errFunc + 1 the first.
                audibility = (float)LuaAPI.lua_tonumber(L, errFunc + 2);
                UnityEngine.Transform __gen_ret = (UnityEngine.Transform)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Transform));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the function only for its effects, with an object and two floats.
        /// </summary>
        public void SystemVoid(System.Object transform, System.Single fieldOfViewAngle, System.Single viewDistance)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, transform);
                LuaAPI.lua_pushnumber(L, fieldOfViewAngle);
                LuaAPI.lua_pushnumber(L, viewDistance);
                
                // Zero results are requested, so after a successful call the handler is the top
                // slot and settop removes just that.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Sends an object and a Vector3 and converts the single result back to a Vector3.
        /// </summary>
        public UnityEngine.Vector3 UnityEngineVector3(System.Object transform, UnityEngine.Vector3 point)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, transform);
                translator.PushUnityEngineVector3(L, point);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // Get writes the struct into the local through an out parameter; declaration and
                // call share one line.
                UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends one float and turns the result into a bool by Lua truthiness, so a missing result,
        /// padded to nil, yields false.
        /// </summary>
        public System.Boolean SystemBoolean(System.Single f)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushnumber(L, f);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Boolean __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a Vector3 and a float and reads a Vector3 back through the translator.
        /// </summary>
        public UnityEngine.Vector3 UnityEngineVector3(UnityEngine.Vector3 v, System.Single length)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushUnityEngineVector3(L, v);
                LuaAPI.lua_pushnumber(L, length);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends two floats and reads one float back; the number from lua_tonumber is narrowed with
        /// a cast, so a value outside float range becomes infinity and extra precision is lost.
        /// </summary>
        public System.Single SystemSingle(System.Single x, System.Single period)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushnumber(L, x);
                LuaAPI.lua_pushnumber(L, period);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Single __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument form of the float method above, with the same narrowing of the result.
        /// </summary>
        public System.Single SystemSingle(System.Single x)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushnumber(L, x);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Single __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Integer in, integer out, using xLua's integer push and read instead of the number calls
        /// the float methods use.
        /// </summary>
        public System.Int32 SystemInt32(System.Int32 x)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, x);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Int32 __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends three floats and a bool; lua_pushboolean makes the last argument a Lua boolean, so
        /// the function sees true or false rather than a number.
        /// </summary>
        public System.Single SystemSingle(System.Single high, System.Single low, System.Single period, System.Boolean skipWrap)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushnumber(L, high);
                LuaAPI.lua_pushnumber(L, low);
                LuaAPI.lua_pushnumber(L, period);
                LuaAPI.lua_pushboolean(L, skipWrap);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Single __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Integer counterpart of the method above: the three ints go through xlua_pushinteger and
        /// the result through xlua_tointeger, while skipWrap is still a Lua boolean.
        /// </summary>
        public System.Int32 SystemInt32(System.Int32 high, System.Int32 low, System.Int32 period, System.Boolean skipWrap)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, high);
                LuaAPI.xlua_pushinteger(L, low);
                LuaAPI.xlua_pushinteger(L, period);
                LuaAPI.lua_pushboolean(L, skipWrap);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Int32 __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same as the four-argument float method without the bool; nargs is 3 to match the three
        /// pushes.
        /// </summary>
        public System.Single SystemSingle(System.Single high, System.Single low, System.Single period)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushnumber(L, high);
                LuaAPI.lua_pushnumber(L, low);
                LuaAPI.lua_pushnumber(L, period);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Single __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same as the four-argument integer method without the bool, with nargs lowered to 3
        /// accordingly.
        /// </summary>
        public System.Int32 SystemInt32(System.Int32 high, System.Int32 low, System.Int32 period)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, high);
                LuaAPI.xlua_pushinteger(L, low);
                LuaAPI.xlua_pushinteger(L, period);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Int32 __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends four floats and returns the Lua truthiness of the single result.
        /// </summary>
        public System.Boolean SystemBoolean(System.Single compared, System.Single comparedTo, System.Single reference, System.Single period)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushnumber(L, compared);
                LuaAPI.lua_pushnumber(L, comparedTo);
                LuaAPI.lua_pushnumber(L, reference);
                LuaAPI.lua_pushnumber(L, period);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Boolean __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Integer form of the method above: four ints pushed with xlua_pushinteger and the result
        /// judged by Lua truthiness.
        /// </summary>
        public System.Boolean SystemBoolean(System.Int32 compared, System.Int32 comparedTo, System.Int32 reference, System.Int32 period)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, compared);
                LuaAPI.xlua_pushinteger(L, comparedTo);
                LuaAPI.xlua_pushinteger(L, reference);
                LuaAPI.xlua_pushinteger(L, period);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Boolean __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three-float form of the comparison shape, with nargs 3 and the bool read at errFunc + 1.
        /// </summary>
        public System.Boolean SystemBoolean(System.Single compared, System.Single comparedTo, System.Single reference)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushnumber(L, compared);
                LuaAPI.lua_pushnumber(L, comparedTo);
                LuaAPI.lua_pushnumber(L, reference);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Boolean __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three-integer form of the same shape, pushing through xlua_pushinteger.
        /// </summary>
        public System.Boolean SystemBoolean(System.Int32 compared, System.Int32 comparedTo, System.Int32 reference)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, compared);
                LuaAPI.xlua_pushinteger(L, comparedTo);
                LuaAPI.xlua_pushinteger(L, reference);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Boolean __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends four floats and returns the result narrowed from a Lua number to float.
        /// </summary>
        public System.Single SystemSingle(System.Single a, System.Single b, System.Single t, System.Single period)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushnumber(L, a);
                LuaAPI.lua_pushnumber(L, b);
                LuaAPI.lua_pushnumber(L, t);
                LuaAPI.lua_pushnumber(L, period);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Single __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends two Vector3 values, each through the translator's Vector3 push, and reads a
        /// Vector3 back.
        /// </summary>
        public UnityEngine.Vector3 UnityEngineVector3(UnityEngine.Vector3 v, UnityEngine.Vector3 normal)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushUnityEngineVector3(L, v);
                translator.PushUnityEngineVector3(L, normal);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends three Vector3 values in parameter order, so the Lua function receives them as its
        /// first, second and third parameters, and reads a Vector3 back.
        /// </summary>
        public UnityEngine.Vector3 UnityEngineVector3(UnityEngine.Vector3 originalVector, UnityEngine.Vector3 referenceHeightVector, UnityEngine.Vector3 upVector)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushUnityEngineVector3(L, originalVector);
                translator.PushUnityEngineVector3(L, referenceHeightVector);
                translator.PushUnityEngineVector3(L, upVector);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends two objects through PushAny and reads the single result back as a Matrix4x4
        /// through translator.Get.
        /// </summary>
        public UnityEngine.Matrix4x4 UnityEngineMatrix4x4(System.Object t, System.Object relativeTo)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, t);
                translator.PushAny(L, relativeTo);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                UnityEngine.Matrix4x4 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The matrix goes through the translator's general Push and the vector through its Vector3
        /// push; the Vector3 result is read with translator.Get.
        /// </summary>
        public UnityEngine.Vector3 UnityEngineVector3(UnityEngine.Matrix4x4 m, UnityEngine.Vector3 v)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, m);
                translator.PushUnityEngineVector3(L, v);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a matrix and an object and requests no result, so only the handler is left for
        /// settop to remove.
        /// </summary>
        public void SystemVoid(UnityEngine.Matrix4x4 matrix, System.Object trans)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, matrix);
                translator.PushAny(L, trans);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Sends one matrix and reads the single result as a Quaternion through translator.Get.
        /// </summary>
        public UnityEngine.Quaternion UnityEngineQuaternion(UnityEngine.Matrix4x4 m)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, m);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                UnityEngine.Quaternion __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The quaternion goes through the translator's Quaternion push; the single result is read
        /// back as a Matrix4x4.
        /// </summary>
        public UnityEngine.Matrix4x4 UnityEngineMatrix4x4(UnityEngine.Quaternion q)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushUnityEngineQuaternion(L, q);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                UnityEngine.Matrix4x4 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a quaternion then a Vector3, each through its typed push, and reads a Matrix4x4
        /// back.
        /// </summary>
        public UnityEngine.Matrix4x4 UnityEngineMatrix4x4(UnityEngine.Quaternion q, UnityEngine.Vector3 p)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushUnityEngineQuaternion(L, q);
                translator.PushUnityEngineVector3(L, p);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                UnityEngine.Matrix4x4 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends two matrices and then a float, three arguments in all to match the nargs of 3, and
        /// reads a Matrix4x4 back from errFunc + 1.
        /// </summary>
        public UnityEngine.Matrix4x4 UnityEngineMatrix4x4(UnityEngine.Matrix4x4 a, UnityEngine.Matrix4x4 b, System.Single t)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, a);
                translator.Push(L, b);
                LuaAPI.lua_pushnumber(L, t);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                UnityEngine.Matrix4x4 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    }
}
