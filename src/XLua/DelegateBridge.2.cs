/*
 * Each public method calls one Lua function from C# and converts its arguments and its result
 * across the boundary. Every method takes luaEnv.luaEnvLock and pushes an error handler loaded
 * from errorFuncRef. It then pushes the value stored under luaReference and pushes its own
 * parameters left to right. Next it runs lua_pcall with a fixed argument count and result count,
 * and a non-zero status goes to luaEnv.ThrowExceptionFromError. Otherwise the single result, if
 * there is one, is read from the slot just above the handler, and the stack is cut back to its
 * height before the call. Each method name spells its C# return type, and overloads that share a
 * name differ only by parameter types or count.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        
        /// <summary>
        /// Calls the Lua function with self as its only argument and converts the single result to
        /// a Dictionary&lt;string, HeadTextDisplay&gt;. The explicit cast throws
        /// InvalidCastException when GetObject yields an object of another type, while a null
        /// reference passes the cast unchanged.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, HeadTextDisplay> SystemCollectionsGenericDictionary_2SystemStringHeadTextDisplay(object self)
        {
            // The lock covers the whole push, call and pop sequence because every method here
            // works on the same luaEnv.L stack. If two threads interleaved their pushes, lua_pcall
            // could call the wrong slot. C# lock is reentrant, so the same thread can enter it
            // again if the Lua code calls back into another bridge method.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                // The code relies on errFunc being the slot of the handler that lua_pcall runs on
                // error, with everything pushed afterwards sitting above it. For example, with 3
                // values already on the stack, errFunc is 4, the function goes to 5 and self goes
                // to 6.
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // Pushes the value held under luaReference. lua_pcall calls it, so it must sit
                // directly above the handler and below the arguments.
                LuaAPI.lua_getref(L, this.luaReference);
                // self is typed object, so it goes through PushAny rather than a typed push.
                translator.PushAny(L, self);
                
                // One argument and one result. Under Lua's pcall rules, the function and self are
                // popped and exactly one value is left at errFunc + 1. That value is nil if the
                // Lua function returned nothing, and only the first value if it returned several.
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Reads the result from errFunc + 1, the slot where the function itself stood
                // before the call.
                System.Collections.Generic.Dictionary<string, HeadTextDisplay> __gen_ret = (System.Collections.Generic.Dictionary<string, HeadTextDisplay>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<string, HeadTextDisplay>));
                // Drops the handler and the result together, returning the stack to the height it
                // had before load_error_func. Without this step, each call would leave two values
                // behind. In the example above, settop(3) restores the original 3 entries.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Works like the dictionary variant, with one argument and one result, but GetObject and a
        /// cast turn the result into a UnityEngine.GameObject.
        /// </summary>
        public UnityEngine.GameObject UnityEngineGameObject(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three arguments and no result: self and hudtext go through PushAny, and delaytime is
        /// pushed as a Lua number. The push order fixes the parameter positions the Lua function
        /// sees, so reordering the pushes reorders its parameters.
        /// </summary>
        public void SystemVoid(object self, object hudtext, float delaytime)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, hudtext);
                LuaAPI.lua_pushnumber(L, delaytime);
                
                // The count 3 must match the number of values pushed after the function. With 0
                // results Lua discards whatever the function returns, so afterwards only the
                // handler remains above errFunc - 1.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One of two methods here without a self parameter. Nothing is pushed between the function
        /// and lua_pcall, so the argument count is 0, and the result is converted to
        /// HeadTextEffectManager.
        /// </summary>
        public HeadTextEffectManager HeadTextEffectManager()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                
                // With zero arguments the function sits alone above the handler, and the result
                // still lands at errFunc + 1.
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                HeadTextEffectManager __gen_ret = (HeadTextEffectManager)translator.GetObject(L, errFunc + 1, typeof(HeadTextEffectManager));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Six arguments and no result: two object values go through PushAny, then four ints go
        /// through xlua_pushinteger in the order hp_, maxhp_, hd_, maxhd_. Swapping two of the int
        /// pushes would still compile and run, but the Lua side would get the wrong values, because
        /// Lua sees only positions.
        /// </summary>
        public void SystemVoid(object self, object fightID_, int hp_, int maxhp_, int hd_, int maxhd_)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, fightID_);
                LuaAPI.xlua_pushinteger(L, hp_);
                LuaAPI.xlua_pushinteger(L, maxhp_);
                LuaAPI.xlua_pushinteger(L, hd_);
                LuaAPI.xlua_pushinteger(L, maxhd_);
                
                // The 6 counts self, fightID_ and the four integers; the function itself is not
                // counted.
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Three arguments and no result, with the last one pushed as a Lua boolean. This overload
        /// sits beside other three-parameter SystemVoid overloads and is told apart from them only
        /// by the bool in third position.
        /// </summary>
        public void SystemVoid(object self, object fightID_, bool flag_)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, fightID_);
                LuaAPI.lua_pushboolean(L, flag_);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes no self: fightID_ is the only argument, and the result is converted to
        /// HeadTextDisplay through GetObject and a cast.
        /// </summary>
        public HeadTextDisplay HeadTextDisplay(object fightID_)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, fightID_);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                HeadTextDisplay __gen_ret = (HeadTextDisplay)translator.GetObject(L, errFunc + 1, typeof(HeadTextDisplay));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes self and then two ints, and returns the Lua result read with lua_tostring instead
        /// of going through the translator.
        /// </summary>
        public string SystemString(object self, int type, int num)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, type);
                LuaAPI.xlua_pushinteger(L, num);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes the HeadWordsUsage value through translator.Push rather than PushAny, followed by
        /// num as an integer. No result is kept.
        /// </summary>
        public void SystemVoid(object self, HeadWordsUsage usage, int num)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.Push(L, usage);
                LuaAPI.xlua_pushinteger(L, num);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Four arguments and a string result: self, then usage, then num and signal as integers.
        /// It differs from SystemString(object, int, int) by the enum in second place and the extra
        /// int.
        /// </summary>
        public string SystemString(object self, HeadWordsUsage usage, int num, int signal)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.Push(L, usage);
                LuaAPI.xlua_pushinteger(L, num);
                LuaAPI.xlua_pushinteger(L, signal);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two arguments, self and usage, and a string result. A call whose second argument is an
        /// int binds SystemString(object, int) instead, because C# chooses the overload from the
        /// static argument types.
        /// </summary>
        public string SystemString(object self, HeadWordsUsage usage)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.Push(L, usage);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes type as an integer after self and returns the Lua result as a string. As an
        /// example of overload choice, SystemString(x, 5) binds here. A uint variable binds
        /// SystemString(object, uint), and a string argument binds SystemString(object, object).
        /// </summary>
        public string SystemString(object self, int type)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, type);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Five arguments and no result: self and TargetFighterID as objects, then
        /// PassiveSkillType, AtkType and Dmg as integers in that order.
        /// </summary>
        public void SystemVoid(object self, object TargetFighterID, int PassiveSkillType, int AtkType, int Dmg)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, TargetFighterID);
                LuaAPI.xlua_pushinteger(L, PassiveSkillType);
                LuaAPI.xlua_pushinteger(L, AtkType);
                LuaAPI.xlua_pushinteger(L, Dmg);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Six arguments using four push styles: PushAny for object values, Push for the enum,
        /// lua_pushnumber for the float delay and xlua_pushinteger for curveflag. The count passed
        /// to lua_pcall is 6 to match.
        /// </summary>
        public void SystemVoid(object self, object fightID_, HeadWordsUsage usage, object HeadTextStr, float delay, int curveflag)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, fightID_);
                translator.Push(L, usage);
                translator.PushAny(L, HeadTextStr);
                LuaAPI.lua_pushnumber(L, delay);
                LuaAPI.xlua_pushinteger(L, curveflag);
                
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a UnityEngine.Vector3. Instead of using GetObject and a cast, translator.Get
        /// fills the struct through an out parameter.
        /// </summary>
        public UnityEngine.Vector3 UnityEngineVector3(object self, object text)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, text);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Vector3 __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four object arguments and an int result, which xlua_tointeger reads from errFunc + 1.
        /// </summary>
        public int SystemInt32(object self, object owner, object name, object colorstr)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, owner);
                translator.PushAny(L, name);
                translator.PushAny(L, colorstr);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four arguments and no result. The position is pushed through PushUnityEngineVector3, a
        /// push specific to Vector3, after owner and index.
        /// </summary>
        public void SystemVoid(object self, object owner, int index, UnityEngine.Vector3 pos)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, owner);
                LuaAPI.xlua_pushinteger(L, index);
                translator.PushUnityEngineVector3(L, pos);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same arity as the owner_/camp_ overload below, but the int is in second place here. C#
        /// picks between the two from which argument is statically an int.
        /// </summary>
        public void SystemVoid(object self, int index, object content)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, index);
                translator.PushAny(L, content);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Three arguments and no result: self, owner_, and camp_ as an integer.
        /// </summary>
        public void SystemVoid(object self, object owner_, int camp_)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, owner_);
                LuaAPI.xlua_pushinteger(L, camp_);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Twelve arguments and an int result, pushed in exactly the order of the parameter list.
        /// ownerType uses the typed Push, forceid and clanId use xlua_pushuint, vip is pushed as a
        /// boolean, vipKind and viplevel as integers, and the rest go through PushAny. It differs
        /// from the eleven-parameter overload below in count and in several parameter types.
        /// </summary>
        public int SystemInt32(object self, object owner, ObjectType ownerType, object name, uint forceid, bool vip, int vipKind, int viplevel, object school, object wuxun, object titleids, uint clanId)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, owner);
                translator.Push(L, ownerType);
                translator.PushAny(L, name);
                LuaAPI.xlua_pushuint(L, forceid);
                LuaAPI.lua_pushboolean(L, vip);
                LuaAPI.xlua_pushinteger(L, vipKind);
                LuaAPI.xlua_pushinteger(L, viplevel);
                translator.PushAny(L, school);
                translator.PushAny(L, wuxun);
                translator.PushAny(L, titleids);
                LuaAPI.xlua_pushuint(L, clanId);
                
                // The 12 is the number of pushes after the function. If a parameter is added, both
                // the push list and this count must change, or lua_pcall would treat an argument
                // slot as the function.
                int __gen_error = LuaAPI.lua_pcall(L, 12, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Eleven arguments and an int result. Here force, vipicon and viplevel are objects sent
        /// through PushAny, and only clanId keeps the unsigned push.
        /// </summary>
        public int SystemInt32(object self, object owner, ObjectType ownerType, object name, object force, object vipicon, object viplevel, object school, object wuxun, object titleidstrings, uint clanId)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, owner);
                translator.Push(L, ownerType);
                translator.PushAny(L, name);
                translator.PushAny(L, force);
                translator.PushAny(L, vipicon);
                translator.PushAny(L, viplevel);
                translator.PushAny(L, school);
                translator.PushAny(L, wuxun);
                translator.PushAny(L, titleidstrings);
                LuaAPI.xlua_pushuint(L, clanId);
                
                // The 11 matches the ten values from self to titleidstrings plus clanId.
                int __gen_error = LuaAPI.lua_pcall(L, 11, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // xlua_tointeger reads the single result slot as a C# int.
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four arguments and no result: bc, then the onlyName flag as a boolean, then nameString.
        /// </summary>
        public void SystemVoid(object self, object bc, bool onlyName, object nameString)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, bc);
                LuaAPI.lua_pushboolean(L, onlyName);
                translator.PushAny(L, nameString);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Three arguments and no result, with force sent through xlua_pushuint. This unsigned last
        /// parameter is what separates it from the int and bool three-parameter overloads.
        /// </summary>
        public void SystemVoid(object self, object bc, uint force)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, bc);
                LuaAPI.xlua_pushuint(L, force);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two arguments and a string result, with forceid going through the unsigned push.
        /// </summary>
        public string SystemString(object self, uint forceid)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushuint(L, forceid);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four arguments and no result: a boolean vip followed by an unsigned viplevel.
        /// SystemVoid(object, object, int, int) below has the same arity, so callers choose between
        /// them by the static types of the last two arguments.
        /// </summary>
        public void SystemVoid(object self, object bc, bool vip, uint viplevel)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, bc);
                LuaAPI.lua_pushboolean(L, vip);
                LuaAPI.xlua_pushuint(L, viplevel);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Four arguments and no result, with viplevel and vipkind both pushed as signed integers
        /// in that order.
        /// </summary>
        public void SystemVoid(object self, object bc, int viplevel, int vipkind)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, bc);
                LuaAPI.xlua_pushinteger(L, viplevel);
                LuaAPI.xlua_pushinteger(L, vipkind);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Five arguments and no result: bc and school as objects, clanid unsigned, and isCamp as a
        /// boolean.
        /// </summary>
        public void SystemVoid(object self, object bc, object school, uint clanid, bool isCamp)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, bc);
                translator.PushAny(L, school);
                LuaAPI.xlua_pushuint(L, clanid);
                LuaAPI.lua_pushboolean(L, isCamp);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Four arguments and no result: bc and wuxun as objects, then show as a boolean.
        /// </summary>
        public void SystemVoid(object self, object bc, object wuxun, bool show)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, bc);
                translator.PushAny(L, wuxun);
                LuaAPI.lua_pushboolean(L, show);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Three object arguments, with the result converted to System.Collections.IEnumerator
        /// through GetObject and a cast. The enumerator is only returned; nothing here advances it.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, object titleAtlasName, object item)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, titleAtlasName);
                translator.PushAny(L, item);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four arguments and a string result, ending with clanid as an unsigned value and isCamp
        /// as a boolean.
        /// </summary>
        public string SystemString(object self, object bs, uint clanid, bool isCamp)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, bs);
                LuaAPI.xlua_pushuint(L, clanid);
                LuaAPI.lua_pushboolean(L, isCamp);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two object arguments and a string result. This is the SystemString overload chosen when
        /// the second argument's static type is not int, uint or HeadWordsUsage.
        /// </summary>
        public string SystemString(object self, object owner)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, owner);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two arguments, self and an integer index, with the result converted to
        /// UnityEngine.Transform.
        /// </summary>
        public UnityEngine.Transform UnityEngineTransform(object self, int index)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, index);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Transform __gen_ret = (UnityEngine.Transform)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Transform));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Seven arguments and no result: owner, then index, then the Vector3 through its own push,
        /// then the two booleans canshow and isShield, and finally rr through PushAny.
        /// </summary>
        public void SystemVoid(object self, object owner, int index, UnityEngine.Vector3 pos, bool canshow, bool isShield, object rr)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, owner);
                LuaAPI.xlua_pushinteger(L, index);
                translator.PushUnityEngineVector3(L, pos);
                LuaAPI.lua_pushboolean(L, canshow);
                LuaAPI.lua_pushboolean(L, isShield);
                translator.PushAny(L, rr);
                
                // The 7 matches the seven values pushed after the function. With no results, only
                // the handler stays above errFunc - 1 until settop removes it.
                int __gen_error = LuaAPI.lua_pcall(L, 7, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Three arguments and a string result, with ownerType pushed through the typed Push rather
        /// than PushAny.
        /// </summary>
        public string SystemString(object self, object owner, ObjectType ownerType)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, owner);
                translator.Push(L, ownerType);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three arguments and no result: the Vector3 position and canshow follow self directly,
        /// with no owner argument in between.
        /// </summary>
        public void SystemVoid(object self, UnityEngine.Vector3 pos, bool canshow)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, this.luaReference);
                translator.PushAny(L, self);
                translator.PushUnityEngineVector3(L, pos);
                LuaAPI.lua_pushboolean(L, canshow);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
    }
}
