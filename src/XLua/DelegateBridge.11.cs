/*
 * Calls a Lua function from C# through typed entry points. Each entry point wraps the Lua function
 * held under luaReference and differs only in its argument list and return type. Every method
 * follows the same sequence under luaEnv.luaEnvLock: push the error handler, push the function,
 * push each argument in declaration order, run lua_pcall, read any results just above the handler,
 * then reset the stack top to where it was before the handler went on. The methods share the
 * bridge's Lua state, its translator and the errorFuncRef and luaReference values, and no method
 * keeps state of its own between calls. Overloads share names such as SystemVoid and are told
 * apart only by parameter types, so adding one with an identical parameter list would not compile.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using XLua;
using System.Collections.Generic;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Passes three values to the Lua function and expects no result. target and
        /// effectChangeOver go through PushAny, while the enum uses the translator's Push overload.
        /// The steps here recur, with changed counts, in every method below.
        /// </summary>
        public void SystemVoid(System.Object target, eShaderEffectType type, System.Object effectChangeOver)
        {
            // The lock serialises use of the one Lua state. The pushes, the call and the stack
            // reset must not interleave with another thread's, or the argument and result indexes
            // would point at the wrong slots.
            lock(luaEnv.luaEnvLock)
            {
                // The raw state pointer is fetched inside the lock and used only there, and every
                // LuaDLL call below works on this same stack.
                System.IntPtr L = luaEnv.L;
                // load_error_func puts the error handler on the stack, and the returned index is
                // the anchor for everything below. For example, with an empty stack errFunc is 1,
                // the function sits at 2 and the three arguments at 3 to 5.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                // lua_getref pushes the value stored under luaReference, which must be callable
                // because lua_pcall invokes it. It has to go on before the arguments, since
                // lua_pcall finds the function just below its nargs arguments.
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, target);
            // The enum is pushed through the Push overload rather than PushAny, a separate
            // translator path that C# selects from the argument's static type.
            translator.Push(L, type);
            translator.PushAny(L, effectChangeOver);
            
                // lua_pcall pops the function and the 3 arguments, and with nresults 0 it pushes
                // nothing back, so the top falls to errFunc. A nonzero status means the Lua side
                // raised an error, which was routed through the handler at errFunc.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                // On failure the pre-call top, errFunc - 1, is handed to ThrowExceptionFromError,
                // which marks where the stack stood before this method touched it.
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Dropping to errFunc - 1 also removes the handler itself, so each call leaves the
                // stack height as it found it. Without this reset, every call would leave at least
                // the handler slot behind.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Calls the Lua function with one argument and asks for two results. The first result
        /// becomes the return value and the second fills the out parameter, mirroring a C# method
        /// that returns a bool plus an out value.
        /// </summary>
        public System.Boolean SystemBoolean(System.Object target, out ShaderEffctUpdate sheffupdate)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, target);
            
                // With nresults 2, Lua pads missing results with nil or drops extra ones, so slots
                // errFunc + 1 and errFunc + 2 both exist after a successful call. For example,
                // errFunc 1 puts the bool at 2 and the out value at 3.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 2, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                    // The out value is read before the stack is reset, because the settop below
                    // discards both results. The cast throws InvalidCastException if GetObject
                    // yields an object of another type.
                    sheffupdate = (ShaderEffctUpdate)translator.GetObject(L, errFunc + 2, typeof(ShaderEffctUpdate));
                
                    // lua_toboolean follows Lua truth rules: only nil and false give false, so a
                    // returned 0 or an empty string counts as true.
                    System.Boolean __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes one argument and returns one enum. The result lands at errFunc + 1 after the
        /// function and the argument are popped.
        /// </summary>
        public eShaderEffectType eShaderEffectType(System.Object self)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            
                // nresults 1 makes Lua supply exactly one value, which is nil if the function
                // returns nothing.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                    // translator.Get with an out parameter converts the Lua value straight to the
                    // enum type instead of going through GetObject and a cast.
                    eShaderEffectType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes two arguments and returns nothing. self goes through PushAny and the enum through
        /// Push, in that order, so the Lua function receives self as its first parameter.
        /// </summary>
        public void SystemVoid(System.Object self, eShaderEffectType type)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            translator.Push(L, type);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes no arguments, so lua_pcall is given nargs 0 and the function sits alone above the
        /// handler. The single result is converted with GetObject and cast.
        /// </summary>
        public SkillCdController SkillCdController()
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                    // The value is copied out before the settop below, since that reset discards
                    // the result slot along with the handler.
                    SkillCdController __gen_ret = (SkillCdController)translator.GetObject(L, errFunc + 1, typeof(SkillCdController));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes self, then the int through xlua_pushinteger, then the float through
        /// lua_pushnumber, which widens it to a Lua number. For example, 1.5f arrives as exactly
        /// 1.5, while 0.1f arrives as 0.100000001490116.
        /// </summary>
        public void SystemVoid(System.Object self, int index, float CoolTime)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            LuaDLL.Lua.xlua_pushinteger(L, index);
            LuaDLL.Lua.lua_pushnumber(L, CoolTime);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes the same three kinds of arguments as the method above but asks for one result,
        /// cast to IEnumerator. The lock covers only the call that produces the enumerator, not any
        /// later MoveNext on it.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(System.Object self, int index, float cdTime)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            LuaDLL.Lua.xlua_pushinteger(L, index);
            LuaDLL.Lua.lua_pushnumber(L, cdTime);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                    // Read at errFunc + 1, the slot that held the function before lua_pcall
                    // replaced the function and its arguments with the result.
                    System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns one result cast to SkillChangeController. Apart from the
        /// target type, it matches the SkillCdController method above.
        /// </summary>
        public SkillChangeController SkillChangeController()
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                    SkillChangeController __gen_ret = (SkillChangeController)translator.GetObject(L, errFunc + 1, typeof(SkillChangeController));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes four arguments: self, two Vector3 values through the dedicated
        /// PushUnityEngineVector3 call, then the float duration. nargs 4 must equal the number of
        /// pushes after the function, or lua_pcall would pick the wrong slot as the function.
        /// </summary>
        public void SystemVoid(System.Object self, UnityEngine.Vector3 from, UnityEngine.Vector3 to, float duration)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            translator.PushUnityEngineVector3(L, from);
            translator.PushUnityEngineVector3(L, to);
            LuaDLL.Lua.lua_pushnumber(L, duration);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes five arguments: self, a Vector3, a float, then two objects through PushAny. The
        /// position is pushed before the duration, so Lua receives them in declaration order.
        /// </summary>
        public void SystemVoid(System.Object self, UnityEngine.Vector3 _targetPos, float duration, System.Object onStart, System.Object onComplate)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            translator.PushUnityEngineVector3(L, _targetPos);
            LuaDLL.Lua.lua_pushnumber(L, duration);
            translator.PushAny(L, onStart);
            translator.PushAny(L, onComplate);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Pushes two ints, then the bool with lua_pushboolean, so Lua gets a real boolean rather
        /// than 0 or 1. The trailing object goes last as the fifth argument.
        /// </summary>
        public void SystemVoid(System.Object self, int index, int style_, bool sex, System.Object act)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            LuaDLL.Lua.xlua_pushinteger(L, index);
            LuaDLL.Lua.xlua_pushinteger(L, style_);
            LuaDLL.Lua.lua_pushboolean(L, sex);
            translator.PushAny(L, act);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes four arguments and returns nothing. The bool comes before the two ints, and each
        /// int is pushed through xlua_pushinteger.
        /// </summary>
        public void SystemVoid(System.Object self, System.Boolean isShow, System.Int32 Exp, System.Int32 nowBaohuplayerBackPackID)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            LuaDLL.Lua.lua_pushboolean(L, isShow);
            LuaDLL.Lua.xlua_pushinteger(L, Exp);
            LuaDLL.Lua.xlua_pushinteger(L, nowBaohuplayerBackPackID);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The Int64 end time uses lua_pushint64 rather than the int push, since a long can exceed
        /// the 32-bit range. desc_ passes through PushAny between the bool and the long.
        /// </summary>
        public void SystemVoid(System.Object self, System.Boolean flag, System.Object desc_, System.Int64 endtime_)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            LuaDLL.Lua.lua_pushboolean(L, flag);
            translator.PushAny(L, desc_);
            LuaDLL.Lua.lua_pushint64(L, endtime_);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes nine arguments, the longest list here: self, two objects, a uint, a bool, another
        /// object and three more uints. Each uint uses xlua_pushuint, and nargs 9 equals the count
        /// of pushes after the function.
        /// </summary>
        public void SystemVoid(System.Object self, System.Object BtnName, System.Object name, System.UInt32 cid, System.Boolean IsShow, System.Object OnClose, System.UInt32 lvl, System.UInt32 carr, System.UInt32 sex)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            translator.PushAny(L, BtnName);
            translator.PushAny(L, name);
            LuaDLL.Lua.xlua_pushuint(L, cid);
            LuaDLL.Lua.lua_pushboolean(L, IsShow);
            translator.PushAny(L, OnClose);
            LuaDLL.Lua.xlua_pushuint(L, lvl);
            LuaDLL.Lua.xlua_pushuint(L, carr);
            LuaDLL.Lua.xlua_pushuint(L, sex);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 9, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes eight arguments, all through PushAny, including self. With nothing returned, the
        /// only value read back is the status from lua_pcall.
        /// </summary>
        public void SystemVoid(System.Object self, System.Object desc, System.Object btn_ok, System.Object btn_cancel, System.Object sure, System.Object cancel, System.Object tipsAction, System.Object TipsToggleName)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            translator.PushAny(L, desc);
            translator.PushAny(L, btn_ok);
            translator.PushAny(L, btn_cancel);
            translator.PushAny(L, sure);
            translator.PushAny(L, cancel);
            translator.PushAny(L, tipsAction);
            translator.PushAny(L, TipsToggleName);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Shares its first six parameters with the overload above but ends with a float and an int
        /// instead of two objects. That difference is what lets C# tell the two eight-argument
        /// overloads apart.
        /// </summary>
        public void SystemVoid(System.Object self, System.Object desc, System.Object btn_ok, System.Object btn_cancel, System.Object sure, System.Object cancel, System.Single timeCount, System.Int32 type)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            translator.PushAny(L, desc);
            translator.PushAny(L, btn_ok);
            translator.PushAny(L, btn_cancel);
            translator.PushAny(L, sure);
            translator.PushAny(L, cancel);
            LuaDLL.Lua.lua_pushnumber(L, timeCount);
            LuaDLL.Lua.xlua_pushinteger(L, type);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes six arguments: self, a bool, two objects, a Vector3 and an int. The Vector3 is the
        /// fifth value pushed, so it arrives as the fifth Lua parameter.
        /// </summary>
        public void SystemVoid(System.Object self, System.Boolean isShow, System.Object act, System.Object DoneAct, UnityEngine.Vector3 pos, System.Int32 maxValue)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            LuaDLL.Lua.lua_pushboolean(L, isShow);
            translator.PushAny(L, act);
            translator.PushAny(L, DoneAct);
            translator.PushUnityEngineVector3(L, pos);
            LuaDLL.Lua.xlua_pushinteger(L, maxValue);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes one argument and returns one result cast to inviteItem. The result is read only
        /// after the status check on the lua_pcall return value.
        /// </summary>
        public inviteItem inviteItem(System.Object self)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                    inviteItem __gen_ret = (inviteItem)translator.GetObject(L, errFunc + 1, typeof(inviteItem));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes six arguments: self, four ints and a trailing bool. It differs from the next
        /// overload only in the first parameter after self, an int here versus an object there.
        /// </summary>
        public void SystemVoid(System.Object self, System.Int32 id_, System.Int32 maxnum_, System.Int32 price_, System.Int32 tradeId_, System.Boolean isShow)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            LuaDLL.Lua.xlua_pushinteger(L, id_);
            LuaDLL.Lua.xlua_pushinteger(L, maxnum_);
            LuaDLL.Lua.xlua_pushinteger(L, price_);
            LuaDLL.Lua.xlua_pushinteger(L, tradeId_);
            LuaDLL.Lua.lua_pushboolean(L, isShow);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Has the same shape as the overload above, except the first value after self is pushed
        /// with PushAny. A caller passing an int for that parameter resolves to the int overload,
        /// since an identity conversion beats boxing to object.
        /// </summary>
        public void SystemVoid(System.Object self, System.Object item, System.Int32 maxnum_, System.Int32 price_, System.Int32 tradeId_, System.Boolean isShow)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            translator.PushAny(L, item);
            LuaDLL.Lua.xlua_pushinteger(L, maxnum_);
            LuaDLL.Lua.xlua_pushinteger(L, price_);
            LuaDLL.Lua.xlua_pushinteger(L, tradeId_);
            LuaDLL.Lua.lua_pushboolean(L, isShow);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes four arguments, with the int between two objects. The pushes follow parameter
        /// order exactly, because Lua binds arguments by position.
        /// </summary>
        public void SystemVoid(System.Object self, System.Object msg, System.Int32 times, System.Object sender)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            translator.PushAny(L, msg);
            LuaDLL.Lua.xlua_pushinteger(L, times);
            translator.PushAny(L, sender);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes one argument and returns one result cast to teamItem. It is identical in structure
        /// to the inviteItem method above apart from the target type.
        /// </summary>
        public teamItem teamItem(System.Object self)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                    teamItem __gen_ret = (teamItem)translator.GetObject(L, errFunc + 1, typeof(teamItem));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes five arguments: self, two objects, then two bools, each pushed as a Lua boolean.
        /// </summary>
        public void SystemVoid(System.Object self, System.Object name, System.Object info, System.Boolean isshow, System.Boolean isbaglink)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            translator.PushAny(L, name);
            translator.PushAny(L, info);
            LuaDLL.Lua.lua_pushboolean(L, isshow);
            LuaDLL.Lua.lua_pushboolean(L, isbaglink);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns one result cast to UIToolTipManager. With nargs 0,
        /// lua_pcall calls the function placed directly above the handler.
        /// </summary>
        public UIToolTipManager UIToolTipManager()
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                    UIToolTipManager __gen_ret = (UIToolTipManager)translator.GetObject(L, errFunc + 1, typeof(UIToolTipManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes four arguments, with the object bi between two bools. C# tells this apart from the
        /// other four-argument overloads that start with self and a bool by the types of the third
        /// and fourth parameters.
        /// </summary>
        public void SystemVoid(System.Object self, System.Boolean isShow, System.Object bi, System.Boolean isShowBtn)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            LuaDLL.Lua.lua_pushboolean(L, isShow);
            translator.PushAny(L, bi);
            LuaDLL.Lua.lua_pushboolean(L, isShowBtn);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes four arguments: self, a bool, an int, and a Vector3 pushed last through the
        /// Vector3 call.
        /// </summary>
        public void SystemVoid(System.Object self, System.Boolean isShow, System.Int32 ItemID, UnityEngine.Vector3 Pos)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            LuaDLL.Lua.lua_pushboolean(L, isShow);
            LuaDLL.Lua.xlua_pushinteger(L, ItemID);
            translator.PushUnityEngineVector3(L, Pos);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes five arguments: self, a bool, an object, a Vector3 and another object. The two
        /// objects use PushAny and the position uses the Vector3 push.
        /// </summary>
        public void SystemVoid(System.Object self, System.Boolean isShow, System.Object act, UnityEngine.Vector3 pos, System.Object bagItems)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            LuaDLL.Lua.lua_pushboolean(L, isShow);
            translator.PushAny(L, act);
            translator.PushUnityEngineVector3(L, pos);
            translator.PushAny(L, bagItems);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes six arguments: self, a bool, then four ints. The bool comes first here, whereas
        /// the overload with id_, maxnum_, price_ and tradeId_ puts it last, so the Lua function
        /// behind each bridge must read its own order.
        /// </summary>
        public void SystemVoid(System.Object self, System.Boolean isShow, System.Int32 id_, System.Int32 num_, System.Int32 price_, System.Int32 tradeId_)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            LuaDLL.Lua.lua_pushboolean(L, isShow);
            LuaDLL.Lua.xlua_pushinteger(L, id_);
            LuaDLL.Lua.xlua_pushinteger(L, num_);
            LuaDLL.Lua.xlua_pushinteger(L, price_);
            LuaDLL.Lua.xlua_pushinteger(L, tradeId_);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Has the same layout as the overload above, except the second value is an object pushed
        /// with PushAny.
        /// </summary>
        public void SystemVoid(System.Object self, System.Boolean isShow, System.Object item, System.Int32 num_, System.Int32 price_, System.Int32 tradeId_)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            LuaDLL.Lua.lua_pushboolean(L, isShow);
            translator.PushAny(L, item);
            LuaDLL.Lua.xlua_pushinteger(L, num_);
            LuaDLL.Lua.xlua_pushinteger(L, price_);
            LuaDLL.Lua.xlua_pushinteger(L, tradeId_);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes four arguments: self, an object message, a PopTipMsgType through the translator's
        /// Push overload, and an int pushed through xlua_pushinteger.
        /// </summary>
        public void SystemVoid(System.Object self, System.Object msg, PopTipMsgType type, System.Int32 TipsType)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            translator.PushAny(L, msg);
            translator.Push(L, type);
            LuaDLL.Lua.xlua_pushinteger(L, TipsType);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes six arguments of alternating kinds after self: an int, a bool, two objects and an
        /// int. With nresults 0, the final settop only removes the handler.
        /// </summary>
        public void SystemVoid(System.Object self, System.Int32 activid, System.Boolean isFalse, System.Object name, System.Object msg, System.Int32 link)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            LuaDLL.Lua.xlua_pushinteger(L, activid);
            LuaDLL.Lua.lua_pushboolean(L, isFalse);
            translator.PushAny(L, name);
            translator.PushAny(L, msg);
            LuaDLL.Lua.xlua_pushinteger(L, link);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes two arguments and returns one result cast to Hashtable. The result is taken from
        /// errFunc + 1 before settop drops it along with the handler.
        /// </summary>
        public System.Collections.Hashtable SystemCollectionsHashtable(System.Object self, System.Object arg)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            translator.PushAny(L, arg);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                    System.Collections.Hashtable __gen_ret = (System.Collections.Hashtable)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Hashtable));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Matches the overload above plus a Vector3 pushed third, so nargs rises from 2 to 3.
        /// </summary>
        public System.Collections.Hashtable SystemCollectionsHashtable(System.Object self, System.Object arg, UnityEngine.Vector3 pos)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            translator.PushAny(L, arg);
            translator.PushUnityEngineVector3(L, pos);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                    System.Collections.Hashtable __gen_ret = (System.Collections.Hashtable)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Hashtable));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes two arguments and returns one result, converted with GetObject for the closed type
        /// List&lt;BagItem&gt; and then cast to that same type.
        /// </summary>
        public System.Collections.Generic.List<BagItem> SystemCollectionsGenericList_1BagItem(System.Object self, System.Object ids)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            translator.PushAny(L, ids);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                    System.Collections.Generic.List<BagItem> __gen_ret = (System.Collections.Generic.List<BagItem>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BagItem>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes five arguments after the function: self, an int, an object, an int and another
        /// object. Nothing is returned.
        /// </summary>
        public void SystemVoid(System.Object self, System.Int32 mapid, System.Object mapname, System.Int32 maxNum, System.Object link)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, self);
            LuaDLL.Lua.xlua_pushinteger(L, mapid);
            translator.PushAny(L, mapname);
            LuaDLL.Lua.xlua_pushinteger(L, maxNum);
            translator.PushAny(L, link);
            
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
    }
}
