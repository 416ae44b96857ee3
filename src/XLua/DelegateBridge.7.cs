/*
 * Calls a Lua function held by reference from C#, with one typed entry point per
 * parameter-and-return signature. Each method takes the Lua environment's lock and pushes an error
 * handler, the referenced function and the converted arguments onto the shared Lua stack. It then
 * runs the function in protected mode, converts its single result if it has one, and pops
 * everything it pushed. All methods share luaEnv's state L, its translator and the references
 * errorFuncRef and luaReference, so they run one at a time under luaEnvLock. Methods are named
 * after their return type, so the void callers all share the name SystemVoid and differ only by
 * parameter list.
 */
using System;
using System.Collections.Generic;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Calls the referenced Lua function with two arguments, self and a Vector2, and asks for
        /// no results. The Lua function sees self as its first argument, so it can behave like a
        /// method on that object.
        /// </summary>
        public void SystemVoid(object self, UnityEngine.Vector2 targetPos)
        {
            // The Lua state and its stack are shared by every caller of luaEnv, so the whole
            // push-call-pop sequence must run under this lock. Otherwise two threads could
            // interleave pushes on the same stack. The lock statement also releases the lock if
            // ThrowExceptionFromError throws.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                // err_func is the stack index of the error handler just pushed, so err_func - 1 is
                // the stack height before this call. Example: with 3 values already on the stack,
                // err_func is 4, the function goes to 5 and its arguments to 6 and up.
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // Pushes the Lua function stored under luaReference directly above the error
                // handler, at err_func + 1. lua_pcall expects the function to sit below its
                // arguments, so this push must come before any argument is pushed.
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushUnityEngineVector2(L, targetPos);
                
                // The 2 passed here must equal the number of values pushed after the function, or
                // lua_pcall would take the wrong slot as the function. Passing err_func makes the
                // handler process any error message before control returns here.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                // Pops the error handler and anything left above it, returning the stack to the
                // height it had before load_error_func. With the example above, this is settop to
                // 3.
                LuaDLL.Lua.lua_settop(L, err_func - 1);
            }
        }
        
        /// <summary>
        /// Passes self, an event type and a free-form parameter: three arguments, no result. The
        /// enum goes through translator.Push, which takes the enum type, while the two object
        /// values go through PushAny.
        /// </summary>
        public void SystemVoid(object self, CSEventConditionManager.EventType type, object param)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.Push(L, type);
                translator.PushAny(L, param);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaDLL.Lua.lua_settop(L, err_func - 1);
            }
        }
        
        /// <summary>
        /// Calls the Lua function with one argument and expects one result, which is converted to a
        /// RectTransform. lua_pcall replaces the function and its arguments with the results, so
        /// the single result lands where the function was, at err_func + 1.
        /// </summary>
        public UnityEngine.RectTransform UnityEngineRectTransform(object cp)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, cp);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                // The result must be read before lua_settop, because settop to err_func - 1
                // discards the slot it lives in. If the Lua function returns nothing, lua_pcall
                // pads the requested single result with nil.
                UnityEngine.RectTransform __gen_ret = (UnityEngine.RectTransform)translator.GetObject(L, err_func + 1, typeof(UnityEngine.RectTransform));
                LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes five floats and reads back one number. No translator is fetched here because
        /// every argument is a plain number pushed straight onto the stack.
        /// </summary>
        public float SystemSingle(float value, float from1, float to1, float from2, float to2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                // lua_pushnumber takes a double, so each float widens to a double exactly before
                // reaching Lua.
                LuaDLL.Lua.lua_pushnumber(L, value);
                LuaDLL.Lua.lua_pushnumber(L, from1);
                LuaDLL.Lua.lua_pushnumber(L, to1);
                LuaDLL.Lua.lua_pushnumber(L, from2);
                LuaDLL.Lua.lua_pushnumber(L, to2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                // Lua numbers come back as double, so the cast to float can round the result. A
                // nil or non-numeric result is read by lua_tonumber as 0.
                float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, err_func + 1);
                LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes self and reads one result back as the ETCBase.RectAnchor enum. The enum is filled
        /// through translator.Get with an out parameter rather than the GetObject-and-cast used for
        /// reference-type results.
        /// </summary>
        public ETCBase.RectAnchor ETCBaseRectAnchor(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                // Reads the enum from the result slot at err_func + 1 into __gen_ret before the
                // stack is trimmed.
                ETCBase.RectAnchor __gen_ret;translator.Get(L, err_func + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Counterpart of ETCBaseRectAnchor above: passes self and a RectAnchor value to Lua, two
        /// arguments and no result.
        /// </summary>
        public void SystemVoid(object self, ETCBase.RectAnchor value)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.Push(L, value);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaDLL.Lua.lua_settop(L, err_func - 1);
            }
        }
        
        /// <summary>
        /// Passes self and a Vector2 position and expects one result, which is converted to a
        /// GameObject through the translator.
        /// </summary>
        public UnityEngine.GameObject UnityEngineGameObject(object self, UnityEngine.Vector2 position)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // The Vector2 uses its own translator push method rather than PushAny, matching
                // the Vector2 calls elsewhere in this class.
                translator.PushUnityEngineVector2(L, position);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, err_func + 1, typeof(UnityEngine.GameObject));
                LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no arguments: only the function is pushed, so lua_pcall is called with 0 arguments
        /// and 1 result. The result is converted to the global CameraEffectManager type.
        /// </summary>
        public global::CameraEffectManager CameraEffectManager()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                // With zero arguments, the function alone sits at err_func + 1, and its one result
                // replaces it in the same slot.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                global::CameraEffectManager __gen_ret = (global::CameraEffectManager)translator.GetObject(L, err_func + 1, typeof(global::CameraEffectManager));
                LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes self, a curve data object and a bool, and expects an IEnumerator back. The Lua
        /// side must therefore return something the translator can convert to
        /// System.Collections.IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, object curveData, bool isEditor)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, curveData);
                // The bool is pushed with lua_pushboolean as a Lua boolean, not as a number.
                LuaDLL.Lua.lua_pushboolean(L, isEditor);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, err_func + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Seven arguments reach Lua: self, five numbers in the order x, y, dis, totalTm,
        /// minAngleSpeed, and a final boolean. No result is requested.
        /// </summary>
        public void SystemVoid(object self, float x, float y, float dis, float totalTm, float minAngleSpeed, bool fashionshow)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.lua_pushnumber(L, x);
                LuaDLL.Lua.lua_pushnumber(L, y);
                LuaDLL.Lua.lua_pushnumber(L, dis);
                LuaDLL.Lua.lua_pushnumber(L, totalTm);
                LuaDLL.Lua.lua_pushnumber(L, minAngleSpeed);
                LuaDLL.Lua.lua_pushboolean(L, fashionshow);
                
                // 7 here counts self, the five pushnumber calls and the pushboolean call. Adding
                // or removing a push requires changing this count as well.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 0, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaDLL.Lua.lua_settop(L, err_func - 1);
            }
        }
        
        /// <summary>
        /// Passes self, two numbers, an int and two more numbers, five arguments in all and no
        /// result. Note that the third argument, endtype, is an int, unlike its neighbours.
        /// </summary>
        public void SystemVoid(object self, float max, int endtype, float endparam, float endparam2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.lua_pushnumber(L, max);
                // endtype is pushed with xlua_pushinteger rather than lua_pushnumber, so Lua
                // receives it as an integer.
                LuaDLL.Lua.xlua_pushinteger(L, endtype);
                LuaDLL.Lua.lua_pushnumber(L, endparam);
                LuaDLL.Lua.lua_pushnumber(L, endparam2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaDLL.Lua.lua_settop(L, err_func - 1);
            }
        }
        
        /// <summary>
        /// Passes self and converts the one result to a Transform.
        /// </summary>
        public UnityEngine.Transform UnityEngineTransform(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                UnityEngine.Transform __gen_ret = (UnityEngine.Transform)translator.GetObject(L, err_func + 1, typeof(UnityEngine.Transform));
                LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Like CameraEffectManager above: no arguments, one result, converted here to the global
        /// FreeLookCam type.
        /// </summary>
        public global::FreeLookCam FreeLookCam()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                global::FreeLookCam __gen_ret = (global::FreeLookCam)translator.GetObject(L, err_func + 1, typeof(global::FreeLookCam));
                LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes self and a screen-space Vector2 and returns a bool.
        /// </summary>
        public bool SystemBoolean(object self, UnityEngine.Vector2 screenPosition)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushUnityEngineVector2(L, screenPosition);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                // lua_toboolean follows Lua truthiness: only nil and false give false. So a Lua
                // function that returns nothing, or returns 0, gives false and true respectively.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, err_func + 1);
                LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Differs from the bool overload above in taking no self: the Vector3 is the only
        /// argument.
        /// </summary>
        public bool SystemBoolean(UnityEngine.Vector3 pos)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushUnityEngineVector3(L, pos);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, err_func + 1);
                LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes self and four Vector2 values, five arguments in all, and reads one integer back.
        /// The points are pushed in parameter order oP1, oP2, nP1, nP2.
        /// </summary>
        public int SystemInt32(object self, UnityEngine.Vector2 oP1, UnityEngine.Vector2 oP2, UnityEngine.Vector2 nP1, UnityEngine.Vector2 nP2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushUnityEngineVector2(L, oP1);
                translator.PushUnityEngineVector2(L, oP2);
                translator.PushUnityEngineVector2(L, nP1);
                translator.PushUnityEngineVector2(L, nP2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                // The result is read as an integer with xlua_tointeger from the slot the function
                // occupied.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, err_func + 1);
                LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes self, an FSMState and a free-form parameter, with no result. fsm goes through the
        /// typed Push overload, while param, typed object, goes through PushAny.
        /// </summary>
        public void SystemVoid(object self, FSMState fsm, object param)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.Push(L, fsm);
                translator.PushAny(L, param);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaDLL.Lua.lua_settop(L, err_func - 1);
            }
        }
        
        /// <summary>
        /// Passes self and an FSMState and reads a bool back with Lua truthiness.
        /// </summary>
        public bool SystemBoolean(object self, FSMState fsm)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.Push(L, fsm);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, err_func + 1);
                LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes self plus five numbers: six arguments, no result. The count of 6 in lua_pcall
        /// includes self.
        /// </summary>
        public void SystemVoid(object self, float targetXAngle, float targetyAngle, float targetDis, float totalTime, float minSpeed)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.lua_pushnumber(L, targetXAngle);
                LuaDLL.Lua.lua_pushnumber(L, targetyAngle);
                LuaDLL.Lua.lua_pushnumber(L, targetDis);
                LuaDLL.Lua.lua_pushnumber(L, totalTime);
                LuaDLL.Lua.lua_pushnumber(L, minSpeed);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaDLL.Lua.lua_settop(L, err_func - 1);
            }
        }
        
        /// <summary>
        /// Passes self and a Vector3 offset, with no result.
        /// </summary>
        public void SystemVoid(object self, UnityEngine.Vector3 offset)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushUnityEngineVector3(L, offset);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaDLL.Lua.lua_settop(L, err_func - 1);
            }
        }
        
        /// <summary>
        /// Passes self, a bool and three floats, five arguments, with no result. The bool comes
        /// first after self, so the Lua function must take it in that position.
        /// </summary>
        public void SystemVoid(object self, bool toDefault, float _camdis, float _pivotAngle, float _rotAngle)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.lua_pushboolean(L, toDefault);
                LuaDLL.Lua.lua_pushnumber(L, _camdis);
                LuaDLL.Lua.lua_pushnumber(L, _pivotAngle);
                LuaDLL.Lua.lua_pushnumber(L, _rotAngle);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaDLL.Lua.lua_settop(L, err_func - 1);
            }
        }
        
        /// <summary>
        /// Passes self and converts the one result to a Camera.
        /// </summary>
        public UnityEngine.Camera UnityEngineCamera(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                UnityEngine.Camera __gen_ret = (UnityEngine.Camera)translator.GetObject(L, err_func + 1, typeof(UnityEngine.Camera));
                LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a long and returns a long, with no translator involved.
        /// </summary>
        public long SystemInt64(long tick)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                // lua_pushint64 carries the full 64-bit value; routing a long through
                // lua_pushnumber's double could lose precision beyond 2^53.
                LuaDLL.Lua.lua_pushint64(L, tick);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                // The result is read back with the matching 64-bit getter, so large values
                // round-trip as long as the Lua side keeps them as 64-bit integers.
                long __gen_ret = LuaDLL.Lua.lua_toint64(L, err_func + 1);
                LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes self and converts the single result to an int array through GetObject.
        /// </summary>
        public int[] SystemInt32__(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                int[] __gen_ret = (int[])translator.GetObject(L, err_func + 1, typeof(int[]));
                LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes self and a PositionType value through the typed Push, with no result.
        /// </summary>
        public void SystemVoid(object self, PositionType value)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.Push(L, value);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaDLL.Lua.lua_settop(L, err_func - 1);
            }
        }
        
        /// <summary>
        /// Getter counterpart of the SystemVoid that takes a PositionType: passes self and reads
        /// the enum back through translator.Get.
        /// </summary>
        public PositionType PositionType(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                PositionType __gen_ret;translator.Get(L, err_func + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no self: the BagItemType enum is the only argument, and the result is converted to
        /// a BagItem.
        /// </summary>
        public BagItem BagItem(BagItemType itType)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, itType);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                BagItem __gen_ret = (BagItem)translator.GetObject(L, err_func + 1, typeof(BagItem));
                LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes self and reads the result back as a BagItemType enum via translator.Get.
        /// </summary>
        public BagItemType BagItemType(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                BagItemType __gen_ret;translator.Get(L, err_func + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes self and converts the result to a Dictionary from int to BagItem through
        /// GetObject and a cast.
        /// </summary>
        public System.Collections.Generic.Dictionary<int,BagItem> SystemCollectionsGenericDictionary_2SystemInt32BagItem(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                System.Collections.Generic.Dictionary<int,BagItem> __gen_ret = (System.Collections.Generic.Dictionary<int,BagItem>)translator.GetObject(L, err_func + 1, typeof(System.Collections.Generic.Dictionary<int,BagItem>));
                LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same shape as the BagItem dictionary method above, but the result type is a Dictionary
        /// from int to EquipmentItem.
        /// </summary>
        public System.Collections.Generic.Dictionary<int,EquipmentItem> SystemCollectionsGenericDictionary_2SystemInt32EquipmentItem(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                System.Collections.Generic.Dictionary<int,EquipmentItem> __gen_ret = (System.Collections.Generic.Dictionary<int,EquipmentItem>)translator.GetObject(L, err_func + 1, typeof(System.Collections.Generic.Dictionary<int,EquipmentItem>));
                LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes self and an unsigned id, and converts the result to a BagItem. This overload is
        /// separate from BagItem(BagItemType) because the parameter lists differ.
        /// </summary>
        public BagItem BagItem(object self, uint id)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // The uint goes through xlua_pushuint, so ids above int.MaxValue reach Lua without
                // wrapping to negative.
                LuaDLL.Lua.xlua_pushuint(L, id);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                BagItem __gen_ret = (BagItem)translator.GetObject(L, err_func + 1, typeof(BagItem));
                LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes self, an int id and a bool flag: three arguments, no result.
        /// </summary>
        public void SystemVoid(object self, int backPackId_, bool isRemovePartnerFUTIItem)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, backPackId_);
                LuaDLL.Lua.lua_pushboolean(L, isRemovePartnerFUTIItem);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaDLL.Lua.lua_settop(L, err_func - 1);
            }
        }
        
        /// <summary>
        /// Passes self and an int id, and converts the result to an EquipmentItem.
        /// </summary>
        public EquipmentItem EquipmentItem(object self, int playerBackpackId_)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, playerBackpackId_);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                EquipmentItem __gen_ret = (EquipmentItem)translator.GetObject(L, err_func + 1, typeof(EquipmentItem));
                LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes self and two ints, SubType then itemId_, and returns a bool using Lua truthiness.
        /// </summary>
        public bool SystemBoolean(object self, int SubType, int itemId_)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, SubType);
                LuaDLL.Lua.xlua_pushinteger(L, itemId_);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, err_func + 1);
                LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no self: an int score and a bool are the only arguments, and one integer comes
        /// back.
        /// </summary>
        public int SystemInt32(int score_, bool isWXEquip_)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, score_);
                LuaDLL.Lua.lua_pushboolean(L, isWXEquip_);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, err_func + 1);
                LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no arguments and reads one integer. If the Lua function returns nothing, the
        /// padded nil is what xlua_tointeger reads.
        /// </summary>
        public int SystemInt32()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, err_func + 1);
                LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes self, an int item id and a BagItemType enum: three arguments, no result. The int
        /// is pushed as a Lua integer and the enum through the translator's typed Push, in that
        /// order.
        /// </summary>
        public void SystemVoid(object self, int itemId, BagItemType bitype)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int err_func = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, itemId);
                translator.Push(L, bitype);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, err_func);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(err_func - 1);
                LuaDLL.Lua.lua_settop(L, err_func - 1);
            }
        }
        
    }
}
