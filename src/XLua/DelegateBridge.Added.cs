/*
 * Each method calls the Lua function referenced by luaReference with the given C# values and
 * returns its converted result. All of them share one luaEnv, its translator and errorFuncRef,
 * which is why every body runs inside a lock on luaEnv.luaEnvLock. Object parameters go through
 * translator.PushAny, typed values through translator.Push or a typed push, and numbers and flags
 * through the raw push calls. Value-type results come back through translator.Get, reference types
 * through GetObject and a cast, and primitives through the direct to-calls. Overloads share a name
 * when their results share a type, so the parameter list alone picks the binding.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    /// <summary>
    /// Bridge methods that DelegateBridge.GetDelegateByType binds hotfix delegates to but the other
    /// generated parts leave out (named after the result type, like their siblings). Each follows the
    /// same protocol: error handler, function, arguments, pcall, results from errFunc + 1 (the
    /// return value first, then out and ref values), and the stack cut back to errFunc - 1.
    /// </summary>
    public partial class DelegateBridge : DelegateBridgeBase
    {
        // __Gen_Hotfix_Delegate99, 100
        public UnityEngine.Matrix4x4 UnityEngineMatrix4x4(object p0)
        {
            // The lock is held from the first push to the final settop, so no other thread can
            // interleave its own pushes on the same stack while this call is in flight.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                // load_error_func pushes the error handler and returns its index. With 3 values
                // already on the stack, errFunc is 4, the function goes to 5 and p0 to 6.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                // One argument and one result: pcall pops the function and p0 and leaves the
                // result at 5, errFunc + 1. On failure the exception is raised with errFunc - 1,
                // the old height, here 3.
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Matrix4x4 is a struct, so it is read with translator.Get into an out local
                // instead of through GetObject and a cast.
                UnityEngine.Matrix4x4 __gen_ret; translator.Get(L, errFunc + 1, out __gen_ret);
                // Cutting the top to errFunc - 1 removes the result and the handler together,
                // leaving the caller's 3 values. Without it, each call would leave two extra
                // entries behind.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate102, 104, 108, 111, 124, 125, 126, 843
        public UnityEngine.Vector3 UnityEngineVector3(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                // pcall always leaves exactly one result here: a Lua function that returns nothing
                // gets a nil in its place, and any extra returns are dropped.
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Read by value through translator.Get while it still sits at errFunc + 1, before
                // settop discards it.
                UnityEngine.Vector3 __gen_ret; translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate106, 857
        public float[] SystemSingle__(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // PushAny picks the Lua form from p0's run-time type, which is why every object
                // parameter in this class goes through it.
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // An array is a reference type, so it comes back through GetObject with
                // typeof(float[]) and a cast rather than through translator.Get.
                float[] __gen_ret = (float[])translator.GetObject(L, errFunc + 1, typeof(float[]));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate109, 110, 115, 116, 117
        public UnityEngine.Vector2 UnityEngineVector2(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                // During the call the handler is at errFunc, the function at errFunc + 1 and p0 at
                // errFunc + 2; afterwards the one result sits at errFunc + 1.
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Same out-local read as the Vector3 and Matrix4x4 bridges.
                UnityEngine.Vector2 __gen_ret; translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate129
        public string[] SystemString__(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                // If the call fails, the thrown exception skips the read and the settop below; C#
                // still releases luaEnvLock on the way out of the lock block.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The array is fetched as one object through GetObject; SystemVoid(object, object,
                // string[]) sends the same type the other way with translator.Push.
                string[] __gen_ret = (string[])translator.GetObject(L, errFunc + 1, typeof(string[]));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate132
        public eDeviceQualityLevel eDeviceQualityLevel(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                // pcall's third argument, 1 here, fixes how many values remain afterwards,
                // whatever the Lua function returns.
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // This result type is read through translator.Get into an out local, the same path
                // as the struct results, not through GetObject.
                eDeviceQualityLevel __gen_ret; translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate349
        public AttackStateParam AttackStateParam(int p0, object p1, UnityEngine.Vector2 p2, int p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // Arguments follow declaration order: p0 at errFunc + 2 as an integer, p1 through
                // PushAny, p2 through the typed Vector2 push, then p3 and p4 as integers at
                // errFunc + 5 and errFunc + 6.
                LuaAPI.xlua_pushinteger(L, p0);
                translator.PushAny(L, p1);
                translator.PushUnityEngineVector2(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                
                // Five arguments and one result: the function and all five arguments are popped,
                // and the result takes the function's old slot.
                int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject converts the result against typeof(AttackStateParam), and the cast
                // then gives it that static type.
                AttackStateParam __gen_ret = (AttackStateParam)translator.GetObject(L, errFunc + 1, typeof(AttackStateParam));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate350
        public JumpStateParam JumpStateParam(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // The single int is pushed directly with xlua_pushinteger, with no translator
                // involved.
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Same GetObject-and-cast read as AttackStateParam, from errFunc + 1.
                JumpStateParam __gen_ret = (JumpStateParam)translator.GetObject(L, errFunc + 1, typeof(JumpStateParam));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate351
        public EventInnerDataStruct EventInnerDataStruct()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // With no arguments, only the function sits above the handler, so pcall is told 0
                // and the result lands straight at errFunc + 1.
                LuaAPI.lua_getref(L, luaReference);
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Read with GetObject and a cast rather than translator.Get.
                EventInnerDataStruct __gen_ret = (EventInnerDataStruct)translator.GetObject(L, errFunc + 1, typeof(EventInnerDataStruct));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate352
        public void SystemVoid(object p0, object p1, string[] p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // p2 goes through translator.Push with its declared array type, while the two
                // object parameters go through PushAny.
                translator.Push(L, p2);
                
                // nresults is 0, so anything the Lua function returns is discarded and only the
                // handler remains above the caller's values.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // This settop removes that handler; for bridges with no result it is the only
                // cleanup needed.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate353
        public ObjectState ObjectState(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Read back through translator.Get into an out local; SystemVoid(object,
                // ObjectState) below pushes the same type with translator.Push.
                ObjectState __gen_ret; translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate354
        public void SystemVoid(object p0, ObjectState p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The typed value goes through translator.Push rather than PushAny, so its
                // declared type decides how it is pushed.
                translator.Push(L, p1);
                
                // Two arguments and no results: errFunc + 2 and errFunc + 3 are popped along with
                // the function.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate355
        public SubObjectType SubObjectType(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Read through translator.Get, like ObjectState; SystemVoid(object, SubObjectType)
                // right after pushes the same type.
                SubObjectType __gen_ret; translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate356
        public void SystemVoid(object p0, SubObjectType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // Pushed with translator.Push, the same way as in the ObjectState and eGameAIMode
                // overloads.
                translator.Push(L, p1);
                
                // The Lua return values are dropped, because nresults is 0.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate357
        public void SystemVoid(object p0, eGameAIMode p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // Only this parameter's type tells this overload apart from the ObjectState and
                // SubObjectType ones, so C# picks among them by that type.
                translator.Push(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate358
        public bool SystemBoolean(object p0, object p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // lua_pushboolean sends p2 as a Lua boolean, not as the number 0 or 1.
                LuaAPI.lua_pushboolean(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toboolean follows Lua truth: only nil and false give false. A returned 0
                // therefore gives true, and returning nothing gives false through the nil that
                // fills the slot.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate359
        public void SystemVoid(object p0, int p1, float p2, object p3, object p4, int p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The ints go through xlua_pushinteger and the float through lua_pushnumber, which
                // widens it to a Lua number; the objects use PushAny.
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                LuaAPI.xlua_pushinteger(L, p5);
                
                // Six arguments fill errFunc + 2 to errFunc + 7, and pcall pops them along with
                // the function.
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate360
        public void SystemVoid(object p0, UnityEngine.Vector3 p1, bool p2, bool p3, bool p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // Vector3 goes through the translator's dedicated PushUnityEngineVector3 rather
                // than the generic Push.
                translator.PushUnityEngineVector3(L, p1);
                // The three flags follow at errFunc + 4 to errFunc + 6 as Lua booleans.
                LuaAPI.lua_pushboolean(L, p2);
                LuaAPI.lua_pushboolean(L, p3);
                LuaAPI.lua_pushboolean(L, p4);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate361
        public void SystemVoid(object p0, int p1, int p2, int p3, int p4, object p5, bool p6, object p7)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // p0 lands at errFunc + 2 and p7 at errFunc + 9; the four ints between them are
                // plain integers at errFunc + 3 to errFunc + 6.
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                translator.PushAny(L, p5);
                LuaAPI.lua_pushboolean(L, p6);
                translator.PushAny(L, p7);
                
                // pcall takes all eight arguments and keeps no result.
                int __gen_error = LuaAPI.lua_pcall(L, 8, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate362
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object p0, int p1, int p2, int p3, int p4, object p5, bool p6, object p7)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                translator.PushAny(L, p5);
                LuaAPI.lua_pushboolean(L, p6);
                translator.PushAny(L, p7);
                
                // The same eight arguments as the overload above, but one result is kept at
                // errFunc + 1.
                int __gen_error = LuaAPI.lua_pcall(L, 8, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The bridge only returns the IEnumerator; nothing here steps it, so the caller
                // decides how it runs.
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate363
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object p0, object p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // The int goes on last, at errFunc + 4, after the two objects.
                LuaAPI.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject converts the first result against typeof(IEnumerator) before the cast.
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate364
        public ElfController ElfController()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // Nothing is pushed after the function, so pcall is given 0 arguments.
                LuaAPI.lua_getref(L, luaReference);
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is read before settop, which would otherwise discard it.
                ElfController __gen_ret = (ElfController)translator.GetObject(L, errFunc + 1, typeof(ElfController));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate365
        public void SystemVoid(object p0, ObjectType p1, object p2, int p3, ElfController.ElfType p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The typed values p1 and p4 go through translator.Push, the objects through
                // PushAny and p3 through xlua_pushinteger, filling five slots from errFunc + 2 to
                // errFunc + 6.
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                translator.Push(L, p4);
                
                // Five arguments, no results; only the handler is left for settop to remove.
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate366
        public void SystemVoid(object p0, int p1, float p2, object p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                // Same order as SystemVoid(object, int, float, object, object, int) without its
                // final int, so pcall is given 5.
                LuaAPI.lua_pushnumber(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate367
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object p0, object p1, object p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                // The flag goes last, as a Lua boolean at errFunc + 5.
                LuaAPI.lua_pushboolean(L, p3);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The returned IEnumerator is handed back without being started.
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate368
        public NPCInfo NPCInfo(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                // On error, the exception is given errFunc - 1 as the height to return to, since
                // the settop below is skipped.
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Converted by GetObject against typeof(NPCInfo) and cast.
                NPCInfo __gen_ret = (NPCInfo)translator.GetObject(L, errFunc + 1, typeof(NPCInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate369
        public PlayController PlayController()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // No arguments: only the function is pushed above the handler.
                LuaAPI.lua_getref(L, luaReference);
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Read from errFunc + 1, the slot the function held before the call, with
                // GetObject and a cast.
                PlayController __gen_ret = (PlayController)translator.GetObject(L, errFunc + 1, typeof(PlayController));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate370
        public bool SystemBoolean(object p0, UnityEngine.Vector3 p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // Vector3 uses the translator's typed push; p2 follows at errFunc + 4 as an
                // integer.
                translator.PushUnityEngineVector3(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Same Lua truth rule as the other boolean bridges: 0 counts as true, nil as
                // false.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate371
        public BaseAttrInfo BaseAttrInfo(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Read from errFunc + 1 with GetObject against typeof(BaseAttrInfo), then cast.
                BaseAttrInfo __gen_ret = (BaseAttrInfo)translator.GetObject(L, errFunc + 1, typeof(BaseAttrInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate372
        public System.Collections.Generic.Dictionary<string, uint> SystemCollectionsGenericDictionary_2SystemStringSystemUInt32(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject is given the full closed type Dictionary<string, uint>, so the
                // conversion targets exactly that key and value type.
                System.Collections.Generic.Dictionary<string, uint> __gen_ret = (System.Collections.Generic.Dictionary<string, uint>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<string, uint>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate373
        public void SystemVoid(object p0, object p1, object p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                // Three objects go through PushAny, then the int at errFunc + 5.
                LuaAPI.xlua_pushinteger(L, p3);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate374
        public string SystemString(object p0, uint p1, uint p2, uint p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // Unsigned values go through xlua_pushuint, so a value such as 3000000000, above
                // int.MaxValue, reaches Lua at its full size rather than as a negative number.
                LuaAPI.xlua_pushuint(L, p1);
                LuaAPI.xlua_pushuint(L, p2);
                LuaAPI.xlua_pushuint(L, p3);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tostring reads the first result straight off the stack, without the
                // translator.
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate375
        public void SystemVoid(object p0, byte p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The byte widens to int and goes through xlua_pushinteger, the same call as p2,
                // so 200 arrives in Lua as the integer 200.
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate376
        public EquipInfo EquipInfo(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                EquipInfo __gen_ret = (EquipInfo)translator.GetObject(L, errFunc + 1, typeof(EquipInfo));
                // The top drops to errFunc - 1 only after the read, because the result sits above
                // that height.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate377
        public System.Collections.Generic.List<int> SystemCollectionsGenericList_1SystemInt32(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The list comes back as one object converted against typeof(List<int>); no
                // element is read on its own here.
                System.Collections.Generic.List<int> __gen_ret = (System.Collections.Generic.List<int>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<int>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate378
        public int SystemInt32(object p0, int p1, int p2, bool p3, bool p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                // The two flags take errFunc + 5 and errFunc + 6 as Lua booleans.
                LuaAPI.lua_pushboolean(L, p3);
                LuaAPI.lua_pushboolean(L, p4);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is read as an int with xlua_tointeger, with no translator involved.
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate379
        public void SystemVoid(object p0, int p1, bool p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                LuaAPI.lua_pushboolean(L, p3);
                
                // Four arguments; whatever the Lua function returns is discarded.
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate380
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object p0, int p1, bool p2, bool p3, bool p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                LuaAPI.lua_pushboolean(L, p3);
                LuaAPI.lua_pushboolean(L, p4);
                
                // Five arguments, and one result kept at errFunc + 1.
                int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Returned as it is; this bridge does not start it.
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate381
        public UnityEngine.SkinnedMeshRenderer UnityEngineSkinnedMeshRenderer(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Converted with GetObject against typeof(SkinnedMeshRenderer), then cast.
                UnityEngine.SkinnedMeshRenderer __gen_ret = (UnityEngine.SkinnedMeshRenderer)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.SkinnedMeshRenderer));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate382
        public void SystemVoid(object p0, int p1, bool p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                // The second object goes last, at errFunc + 5, after the int and the flag.
                translator.PushAny(L, p3);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate794
        public void SystemVoid(object p0, UIBasicSprite.FillDirection p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The nested FillDirection type goes through translator.Push, like the other typed
                // parameters that are not objects.
                translator.Push(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate795
        public UnityEngine.Vector4 UnityEngineVector4(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Vector4 is a struct, read into an out local with translator.Get.
                UnityEngine.Vector4 __gen_ret; translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate796
        public UnityEngine.Color32 UnityEngineColor32(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Color32 uses the same out-local read as Vector4 and Vector3.
                UnityEngine.Color32 __gen_ret; translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate797
        public void SystemVoid(object p0, object p1, object p2, object p3, UnityEngine.Rect p4, UnityEngine.Rect p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                // The two Rect values go through the generic translator.Push; Vector2, Vector3 and
                // Color have typed pushes in this class, but Rect does not.
                translator.Push(L, p4);
                translator.Push(L, p5);
                
                // Six arguments, from errFunc + 2 to errFunc + 7, and no results.
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate798
        public bool SystemBoolean(object p0, object p1, float p2, bool p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // The float, the flag and the int go on with lua_pushnumber, lua_pushboolean and
                // xlua_pushinteger, in that order.
                LuaAPI.lua_pushnumber(L, p2);
                LuaAPI.lua_pushboolean(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Lua truth again: any returned number, even 0, reads as true.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate799
        public void SystemVoid(object p0, float p1, float p2, bool p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // Both floats become Lua numbers, at errFunc + 3 and errFunc + 4.
                LuaAPI.lua_pushnumber(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                LuaAPI.lua_pushboolean(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate800
        public void SystemVoid(object p0, object p1, object p2, float p3, float p4, float p5, float p6, float p7, float p8, float p9, float p10, UnityEngine.Color p11)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                // The eight floats run from errFunc + 5 to errFunc + 12, each widened to a Lua
                // number.
                LuaAPI.lua_pushnumber(L, p3);
                LuaAPI.lua_pushnumber(L, p4);
                LuaAPI.lua_pushnumber(L, p5);
                LuaAPI.lua_pushnumber(L, p6);
                LuaAPI.lua_pushnumber(L, p7);
                LuaAPI.lua_pushnumber(L, p8);
                LuaAPI.lua_pushnumber(L, p9);
                LuaAPI.lua_pushnumber(L, p10);
                // The Color goes last, at errFunc + 13, through the translator's typed Color push.
                translator.PushUnityEngineColor(L, p11);
                
                // Twelve arguments: pcall pops thirteen values, the function and its arguments,
                // and keeps none.
                int __gen_error = LuaAPI.lua_pcall(L, 12, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate801
        public UIRect UIRect(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UIRect __gen_ret = (UIRect)translator.GetObject(L, errFunc + 1, typeof(UIRect));
                // After the read, the top drops back to errFunc - 1, removing both the result and
                // the handler.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate802
        public UIRoot UIRoot(object p0)
        {
            // luaEnvLock guards the whole exchange, so a second thread calling any bridge on the
            // same luaEnv waits here.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UIRoot __gen_ret = (UIRoot)translator.GetObject(L, errFunc + 1, typeof(UIRoot));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate803
        public UnityEngine.Vector3[] UnityEngineVector3__(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Vector3 is a struct, but an array of it is a reference type, so it comes back
                // through GetObject and a cast.
                UnityEngine.Vector3[] __gen_ret = (UnityEngine.Vector3[])translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Vector3[]));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate804
        public UnityEngine.Vector3[] UnityEngineVector3__(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                // Same result handling as the one-argument Vector3[] bridge, but with two
                // arguments at errFunc + 2 and errFunc + 3.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Vector3[] __gen_ret = (UnityEngine.Vector3[])translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Vector3[]));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate805
        public UnityEngine.Vector3 UnityEngineVector3(object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Three object arguments, then the same out-local Vector3 read as the one-argument
                // overload.
                UnityEngine.Vector3 __gen_ret; translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate806
        public AnimationOrTween.Direction AnimationOrTweenDirection(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Read through translator.Get into an out local, the same path as the other typed
                // value results.
                AnimationOrTween.Direction __gen_ret; translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate807
        public void SystemVoid(object p0, float p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The float becomes a Lua number at errFunc + 3, and the flag a Lua boolean at
                // errFunc + 4.
                LuaAPI.lua_pushnumber(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate808
        public float SystemSingle(object p0, float p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.lua_pushnumber(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tonumber gives a double, and the cast rounds it to float, so a Lua 0.1 comes
                // back as about 0.100000001.
                float __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate809
        public void SystemVoid(object p0, object p1, int p2, int p3, object p4, bool p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // The two ints sit at errFunc + 4 and errFunc + 5, between the second and third
                // object.
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                translator.PushAny(L, p4);
                LuaAPI.lua_pushboolean(L, p5);
                
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate810
        public bool SystemBoolean(object p0, object p1, out int p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // Only three values are pushed for four parameters: the out p2 has no input, so p3
                // follows p1 directly at errFunc + 4.
                LuaAPI.xlua_pushinteger(L, p3);
                
                // Two results are kept: the return value at errFunc + 1 and the value for p2 at
                // errFunc + 2. If the Lua function returns only one value, the second slot is nil.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Both values are read before settop, which would discard them.
                p2 = LuaAPI.xlua_tointeger(L, errFunc + 2);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate811
        public LogTemplate LogTemplate(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // The single object parameter travels through PushAny to errFunc + 2.
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LogTemplate __gen_ret = (LogTemplate)translator.GetObject(L, errFunc + 1, typeof(LogTemplate));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate812
        public TemplateReward TemplateReward(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Read at errFunc + 1 before the stack is cut back.
                TemplateReward __gen_ret = (TemplateReward)translator.GetObject(L, errFunc + 1, typeof(TemplateReward));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate813
        public ActivityHall.ActiveContent ActivityHallActiveContent(object p0, object p1, long p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // The long goes through lua_pushint64 so that all 64 bits reach Lua; a value such
                // as 5000000000 would not fit the int that xlua_pushinteger takes.
                LuaAPI.lua_pushint64(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ActivityHall.ActiveContent __gen_ret = (ActivityHall.ActiveContent)translator.GetObject(L, errFunc + 1, typeof(ActivityHall.ActiveContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate814
        public void SystemVoid(object p0, int p1, object p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                LuaAPI.lua_pushboolean(L, p3);
                
                // Four arguments, errFunc + 2 to errFunc + 5, and no results kept.
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate815
        public void SystemVoid(object p0, int p1, long p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                // The int and the long use different pushes, xlua_pushinteger and lua_pushint64,
                // to match their widths.
                LuaAPI.lua_pushint64(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate816
        public string SystemString(object p0, float p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.lua_pushnumber(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The string result is read with lua_tostring directly, as in the uint overload of
                // SystemString.
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate817
        public void SystemVoid(object p0, object p1, long p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // The long sits at errFunc + 4 and goes through lua_pushint64.
                LuaAPI.lua_pushint64(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate818
        public void SystemVoid(object p0, string[] p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The array goes through translator.Push with its declared type, as in
                // SystemVoid(object, object, string[]).
                translator.Push(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate819
        public void SystemVoid(object p0, bool p1, int p2, int p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The flag comes second here, at errFunc + 3, ahead of the three ints.
                LuaAPI.lua_pushboolean(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate820
        public void SystemVoid(object p0, int p1, int p2, int p3, long p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                // Only the final value is 64-bit and so uses lua_pushint64; the three before it
                // are ints.
                LuaAPI.lua_pushint64(L, p4);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate821
        public void SystemVoid(object p0, object p1, uint p2, uint p3, uint p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // The three unsigned values use xlua_pushuint, as in the SystemString overload
                // that takes uints.
                LuaAPI.xlua_pushuint(L, p2);
                LuaAPI.xlua_pushuint(L, p3);
                LuaAPI.xlua_pushuint(L, p4);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate822
        public LoginPanel LoginPanel()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result slot is errFunc + 1, because nothing was pushed after the function.
                LoginPanel __gen_ret = (LoginPanel)translator.GetObject(L, errFunc + 1, typeof(LoginPanel));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate823
        public Crypt Crypt(object p0, int p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The int sits at errFunc + 3, between p0 and the two objects that follow.
                LuaAPI.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Crypt __gen_ret = (Crypt)translator.GetObject(L, errFunc + 1, typeof(Crypt));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate824
        public MiniMap MiniMap()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                // A Lua function that returns nothing still leaves one nil here, because pcall is
                // asked for exactly one result.
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                MiniMap __gen_ret = (MiniMap)translator.GetObject(L, errFunc + 1, typeof(MiniMap));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate825
        public void SystemVoid(object p0, object p1, ObjectType p2, UnityEngine.Vector3 p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // The ObjectType goes through translator.Push and the Vector3 through its typed
                // push, at errFunc + 4 and errFunc + 5.
                translator.Push(L, p2);
                translator.PushUnityEngineVector3(L, p3);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate826
        public UnityEngine.GameObject UnityEngineGameObject(object p0, ObjectType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The returned GameObject is handed back as it is; this bridge neither creates nor
                // activates it.
                UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate827
        public void SystemVoid(object p0, object p1, ObjectType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // The ObjectType is pushed last, at errFunc + 4.
                translator.Push(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate828
        public shopItem shopItem(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Converted against typeof(shopItem) and cast, after two object arguments.
                shopItem __gen_ret = (shopItem)translator.GetObject(L, errFunc + 1, typeof(shopItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate829
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object p0, object p1, object p2, object p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
                // Five object arguments, at errFunc + 2 to errFunc + 6; one result is kept.
                int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate830
        public void SystemVoid(object p0, CutsTutType p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // CutsTutType goes through translator.Push, between the two objects.
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate831
        public void SystemVoid(object p0, float p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The float becomes a Lua number at errFunc + 3.
                LuaAPI.lua_pushnumber(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate832
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object p0, float p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.lua_pushnumber(L, p1);
                translator.PushAny(L, p2);
                
                // Same float-then-object layout as SystemVoid(object, float, object, object), but
                // one result is kept.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate833
        public UnityEngine.Vector3 UnityEngineVector3(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The int goes through xlua_pushinteger at errFunc + 3.
                LuaAPI.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Read into an out local, as in the other Vector3 bridges.
                UnityEngine.Vector3 __gen_ret; translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate834
        public void SystemVoid(object p0, CutsTutType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // Same typed push as the three-argument CutsTutType overload, without its trailing
                // object.
                translator.Push(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate835
        public exit_control exit_control()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // With no arguments, the function is the only value pushed after the handler.
                LuaAPI.lua_getref(L, luaReference);
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                exit_control __gen_ret = (exit_control)translator.GetObject(L, errFunc + 1, typeof(exit_control));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate836
        public void SystemVoid(object p0, object p1, object p2, object p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                // The int comes last, at errFunc + 6, after four objects.
                LuaAPI.xlua_pushinteger(L, p4);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate837
        public int SystemInt32(object p0, object p1, object p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The int result comes from xlua_tointeger, as in the other SystemInt32 overload.
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate838
        public void SystemVoid(object p0, bool p1, trade_panel_type p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                // trade_panel_type goes through translator.Push, after the flag.
                translator.Push(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate839
        public RoleInfo RoleInfo(object p0)
        {
            // A C# lock releases in a finally, so the lock is freed even when the Lua call throws.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                RoleInfo __gen_ret = (RoleInfo)translator.GetObject(L, errFunc + 1, typeof(RoleInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate840
        public object SystemObject(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Converting to typeof(object) asks for no particular type, so the cast changes
                // nothing and the caller gets the result in whatever form GetObject produces.
                object __gen_ret = (object)translator.GetObject(L, errFunc + 1, typeof(object));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate841
        public UIAtlas UIAtlas(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is read at errFunc + 1, the slot the function occupied before pcall.
                UIAtlas __gen_ret = (UIAtlas)translator.GetObject(L, errFunc + 1, typeof(UIAtlas));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate858
        public void SystemVoid(object p0, float p1, object p2, object p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The float is at errFunc + 3, followed by three objects through PushAny.
                LuaAPI.lua_pushnumber(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate860
        public void SystemVoid(object p0, TipsIconType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // TipsIconType goes through translator.Push; the TipsIconType bridge further down
                // reads the same type back with translator.Get.
                translator.Push(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate861
        public template_main_team template_main_team(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Converted with GetObject against typeof(template_main_team), then cast.
                template_main_team __gen_ret = (template_main_team)translator.GetObject(L, errFunc + 1, typeof(template_main_team));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate863
        public void SystemVoid(object p0, object p1, object p2, object p3, int p4, int p5, int p6, int p7)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                // Four objects fill errFunc + 2 to errFunc + 5, and the four ints fill errFunc + 6
                // to errFunc + 9.
                LuaAPI.xlua_pushinteger(L, p4);
                LuaAPI.xlua_pushinteger(L, p5);
                LuaAPI.xlua_pushinteger(L, p6);
                LuaAPI.xlua_pushinteger(L, p7);
                
                int __gen_error = LuaAPI.lua_pcall(L, 8, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate864
        public void SystemVoid(object p0, object p1, bool p2, int p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // The flag at errFunc + 4 comes before the two ints.
                LuaAPI.lua_pushboolean(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate865
        public BuffBeiDongSkill BuffBeiDongSkill(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BuffBeiDongSkill __gen_ret = (BuffBeiDongSkill)translator.GetObject(L, errFunc + 1, typeof(BuffBeiDongSkill));
                // settop runs only on success; on an error, the exception path has already been
                // given errFunc - 1.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate866
        public System.Collections.Generic.List<BuffItem> SystemCollectionsGenericList_1BuffItem(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The whole list is converted at once against its closed generic type.
                System.Collections.Generic.List<BuffItem> __gen_ret = (System.Collections.Generic.List<BuffItem>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BuffItem>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate867
        public System.Collections.Generic.List<BuffSkill> SystemCollectionsGenericList_1BuffSkill(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Same as the BuffItem list bridge, with BuffSkill as the element type.
                System.Collections.Generic.List<BuffSkill> __gen_ret = (System.Collections.Generic.List<BuffSkill>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BuffSkill>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate868
        public void SystemVoid(object p0, bool p1, object p2, object p3, object p4, object p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The flag sits at errFunc + 3, followed by four objects at errFunc + 4 to errFunc
                // + 7.
                LuaAPI.lua_pushboolean(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        // __Gen_Hotfix_Delegate870
        public TipsIconType TipsIconType(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Read into an out local with translator.Get, the counterpart of the
                // translator.Push used by SystemVoid(object, TipsIconType).
                TipsIconType __gen_ret; translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate871
        public RichText RichText(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Converted with GetObject against typeof(RichText), then cast.
                RichText __gen_ret = (RichText)translator.GetObject(L, errFunc + 1, typeof(RichText));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate880, 881
        public System.IntPtr SystemIntPtr(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // IntPtr is a value type, so it is read with translator.Get into an out local.
                System.IntPtr __gen_ret; translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate882
        public UnityEngine.Mesh UnityEngineMesh(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Converted with GetObject against typeof(Mesh), then cast.
                UnityEngine.Mesh __gen_ret = (UnityEngine.Mesh)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Mesh));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate883
        public PlatformSdkConnector PlatformSdkConnector(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Converted with GetObject against typeof(PlatformSdkConnector), then cast.
                PlatformSdkConnector __gen_ret = (PlatformSdkConnector)translator.GetObject(L, errFunc + 1, typeof(PlatformSdkConnector));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate884
        public UnityEngine.AndroidJavaObject UnityEngineAndroidJavaObject(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Converted with GetObject against typeof(AndroidJavaObject), then cast.
                UnityEngine.AndroidJavaObject __gen_ret = (UnityEngine.AndroidJavaObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.AndroidJavaObject));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate885
        public byte[] SystemByte__(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Unlike the other array results, byte[] is read with lua_tobytes directly from
                // the stack, not through GetObject.
                byte[] __gen_ret = LuaAPI.lua_tobytes(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate886
        public System.IO.MemoryStream SystemIOMemoryStream(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // A MemoryStream result goes through GetObject and a cast, not through lua_tobytes
                // as byte[] does above.
                System.IO.MemoryStream __gen_ret = (System.IO.MemoryStream)translator.GetObject(L, errFunc + 1, typeof(System.IO.MemoryStream));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate887
        public byte SystemByte(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // xlua_tointeger gives an int, and in an unchecked context the cast keeps only its
                // low 8 bits, so 300 becomes 44 and -1 becomes 255.
                byte __gen_ret = (byte)LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // __Gen_Hotfix_Delegate888
        public short SystemInt16(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // In an unchecked context the cast to short keeps the low 16 bits, so 70000
                // becomes 4464 and 40000 becomes -25536.
                short __gen_ret = (short)LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    }
}
