/*
 * Lets C# code call a Lua function held by this bridge as if it were a typed delegate, with one
 * method per parameter-and-return shape. Every method runs the same sequence under the environment
 * lock: push the error handler, fetch the referenced Lua function, push the arguments in
 * declaration order, run lua_pcall, convert any results back to C#, then cut the stack back to its
 * starting height. The state they share is the Lua stack of luaEnv.L, the translator that converts
 * values, and the bridge's two references errorFuncRef and luaReference. Many methods share a name
 * such as SystemVoid and differ only by parameter list, so the compiler picks the overload from
 * the argument types.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using XLua;
using System.Collections;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Passes one KeyValuePair to the Lua function and reads back a single integer result.
        /// </summary>
        public int SystemInt32(KeyValuePair<int, BagItem> o)
        {
            // A Lua state is single-threaded, so the lock is held across the whole sequence;
            // otherwise another thread could push onto the same stack between the argument pushes
            // and the read of the result. Because this is a lock statement, the lock is released
            // even when ThrowExceptionFromError throws.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                // errorFunc is the stack index of the message handler just pushed, and every later
                // index is counted from it. For example, if the stack held 4 values, the handler
                // sits at 5, the function at 6 and the argument at 7.
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // Pushes the Lua function stored under luaReference, which lands directly above
                // the handler at errorFunc + 1.
                LuaAPI.lua_getref(L, luaReference);
                // The pair is a value type, so it goes through a typed Push overload rather than
                // PushAny.
                translator.Push(L, o);
                // Asks for exactly one result; Lua pads with nil or drops extras, so after success
                // exactly one value sits where the function was.
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                // A nonzero status means the call failed. The handler index minus one is the stack
                // height from before this method ran, the same height the success path restores
                // below.
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The result has replaced the function slot, so it is read from errorFunc + 1; in
                // the example above that is index 6.
                int __gen_ret = LuaAPI.xlua_tointeger(L, errorFunc + 1);
                // Truncating to errorFunc - 1 removes both the handler and the result, taking the
                // stack from 6 back to 4. Skipping this would leave two values behind on every
                // call, and the stack would keep growing.
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same one-argument call as the integer version, but the single Lua result is converted to
        /// a BagItem.
        /// </summary>
        public BagItem BagItem(KeyValuePair<int, BagItem> dic)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, dic);
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // GetObject converts the Lua value at the result slot toward the requested type,
                // and the cast gives the declared return type. The read must come before
                // lua_settop, because the truncation discards the slot.
                BagItem __gen_ret = (BagItem)translator.GetObject(L, errorFunc + 1, typeof(BagItem));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends the caller's object and expects a Hashtable back from Lua.
        /// </summary>
        public System.Collections.Hashtable SystemCollectionsHashtable(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // self is typed object, so it goes through PushAny rather than a typed Push
                // overload.
                translator.PushAny(L, self);
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                System.Collections.Hashtable __gen_ret = (System.Collections.Hashtable)translator.GetObject(L, errorFunc + 1, typeof(System.Collections.Hashtable));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls a Lua function with five arguments and discards anything it returns.
        /// </summary>
        public void SystemVoid(object self, Pad_Dragon.EffectType effectType, object transform, UnityEngine.Vector3 pos, int scale)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // The enum is pushed through a typed Push overload, while the object-typed
                // transform goes through PushAny.
                translator.Push(L, effectType);
                translator.PushAny(L, transform);
                // The Vector3 struct has its own dedicated push method on the translator.
                translator.PushUnityEngineVector3(L, pos);
                LuaAPI.xlua_pushinteger(L, scale);
                // Five arguments and zero results, so on success only the handler is left above
                // the starting height, and lua_settop then pops it.
                var __gen_error = LuaAPI.lua_pcall(L, 5, 0, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes the same argument list as the void overload above but requests one result and
        /// converts it to an IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, Pad_Dragon.EffectType effectType, object transform, UnityEngine.Vector3 pos, int scale)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.Push(L, effectType);
                translator.PushAny(L, transform);
                translator.PushUnityEngineVector3(L, pos);
                LuaAPI.xlua_pushinteger(L, scale);
                // The only difference from the void version is the result count of 1, which leaves
                // the returned value at errorFunc + 1.
                var __gen_error = LuaAPI.lua_pcall(L, 5, 1, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errorFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends self, three integers and a boolean, in that order, with no result.
        /// </summary>
        public void SystemVoid(object self, int FashionID, int FashionIndex, int NeedMoney, bool IsShow)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // Integers use xlua_pushinteger and the flag uses lua_pushboolean. The push order
                // here is the parameter order the Lua function sees.
                LuaAPI.xlua_pushinteger(L, FashionID);
                LuaAPI.xlua_pushinteger(L, FashionIndex);
                LuaAPI.xlua_pushinteger(L, NeedMoney);
                LuaAPI.lua_pushboolean(L, IsShow);
                // The count of 5 must equal the number of values pushed after the function: self
                // plus four parameters.
                var __gen_error = LuaAPI.lua_pcall(L, 5, 0, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends an object, a name object, a position and a flag to Lua, with no result.
        /// </summary>
        public void SystemVoid(object self, object name, UnityEngine.Vector3 pos, bool istitle)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, name);
                translator.PushUnityEngineVector3(L, pos);
                LuaAPI.lua_pushboolean(L, istitle);
                // Four arguments: self, name, pos and istitle.
                var __gen_error = LuaAPI.lua_pcall(L, 4, 0, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes a double straight to Lua with no result.
        /// </summary>
        public void SystemVoid(object self, double _LeftTime)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // lua_pushnumber takes a double, so _LeftTime reaches Lua with no conversion.
                LuaAPI.lua_pushnumber(L, _LeftTime);
                var __gen_error = LuaAPI.lua_pcall(L, 2, 0, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends self, a data object and an enum state to Lua, with no result.
        /// </summary>
        public void SystemVoid(object self, object data, FirstChargeItem.State st)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, data);
                // st is an enum value, so it takes the typed Push path.
                translator.Push(L, st);
                var __gen_error = LuaAPI.lua_pcall(L, 3, 0, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Calls Lua with an integer id and converts the single result to a List of
        /// T_base_exchange_shop.
        /// </summary>
        public System.Collections.Generic.List<com.game.data.bean.T_base_exchange_shop> SystemCollectionsGenericList_1comgamedatabeanT_base_exchange_shop(object self, int typeid)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, typeid);
                var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The whole generic list type is passed to GetObject so the translator knows which
                // target to build.
                System.Collections.Generic.List<com.game.data.bean.T_base_exchange_shop> __gen_ret = (System.Collections.Generic.List<com.game.data.bean.T_base_exchange_shop>)translator.GetObject(L, errorFunc + 1, typeof(System.Collections.Generic.List<com.game.data.bean.T_base_exchange_shop>));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Forwards seven scalar parameters plus self and expects nothing back.
        /// </summary>
        public void SystemVoid(object self, int shopid, int itemid, int limit, int need, int condition, bool isbind, int level)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, shopid);
                LuaAPI.xlua_pushinteger(L, itemid);
                LuaAPI.xlua_pushinteger(L, limit);
                LuaAPI.xlua_pushinteger(L, need);
                LuaAPI.xlua_pushinteger(L, condition);
                LuaAPI.lua_pushboolean(L, isbind);
                LuaAPI.xlua_pushinteger(L, level);
                // The count of 8 is self plus the seven parameters; it must change whenever a push
                // is added or removed.
                var __gen_error = LuaAPI.lua_pcall(L, 8, 0, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Same style as the previous overload with nine parameters, and the boolean is the only
        /// non-integer among them.
        /// </summary>
        public void SystemVoid(object self, int Shopid, int Itemid, int Need, int type, int Num, int Limit, int Condition, bool Isbind, int level)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, Shopid);
                LuaAPI.xlua_pushinteger(L, Itemid);
                LuaAPI.xlua_pushinteger(L, Need);
                LuaAPI.xlua_pushinteger(L, type);
                LuaAPI.xlua_pushinteger(L, Num);
                LuaAPI.xlua_pushinteger(L, Limit);
                LuaAPI.xlua_pushinteger(L, Condition);
                LuaAPI.lua_pushboolean(L, Isbind);
                LuaAPI.xlua_pushinteger(L, level);
                // The count of 10 is self plus nine parameters.
                var __gen_error = LuaAPI.lua_pcall(L, 10, 0, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Mixes integer pushes with PushAny for the object-typed name, pro and link, with no
        /// result.
        /// </summary>
        public void SystemVoid(object self, int type, object name, object pro, int icon, object link)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, type);
                translator.PushAny(L, name);
                translator.PushAny(L, pro);
                LuaAPI.xlua_pushinteger(L, icon);
                translator.PushAny(L, link);
                // Six arguments in total, with self first.
                var __gen_error = LuaAPI.lua_pcall(L, 6, 0, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends an enum and an integer to Lua, with no result.
        /// </summary>
        public void SystemVoid(object self, TipsIconType iconType, int type)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // The TipsIconType enum uses the typed Push overload.
                translator.Push(L, iconType);
                LuaAPI.xlua_pushinteger(L, type);
                var __gen_error = LuaAPI.lua_pcall(L, 3, 0, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes a StAmorAndEquipment value and an integer scale to Lua.
        /// </summary>
        public void SystemVoid(object self, Pad_MechanicalArmor.StAmorAndEquipment amorAndEquipment, int Scale)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // The struct uses the typed Push overload rather than PushAny.
                translator.Push(L, amorAndEquipment);
                LuaAPI.xlua_pushinteger(L, Scale);
                var __gen_error = LuaAPI.lua_pcall(L, 3, 0, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Mirrors the five-argument effect overload, but with a RefitEffectType enum as its second
        /// argument; it returns nothing.
        /// </summary>
        public void SystemVoid(object self, RefitEffectType warningType, object transform, UnityEngine.Vector3 pos, int scale)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.Push(L, warningType);
                translator.PushAny(L, transform);
                translator.PushUnityEngineVector3(L, pos);
                LuaAPI.xlua_pushinteger(L, scale);
                // Five arguments and no results.
                var __gen_error = LuaAPI.lua_pcall(L, 5, 0, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Same arguments as the overload above, but one Lua result is converted to an IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, RefitEffectType warningType, object transform, UnityEngine.Vector3 pos, int scale)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.Push(L, warningType);
                translator.PushAny(L, transform);
                translator.PushUnityEngineVector3(L, pos);
                LuaAPI.xlua_pushinteger(L, scale);
                // Requesting one result leaves the return value at errorFunc + 1.
                var __gen_error = LuaAPI.lua_pcall(L, 5, 1, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errorFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes two Lua results: the first becomes the returned T_base_fashion and the second
        /// fills the out parameter index.
        /// </summary>
        public com.game.data.bean.T_base_fashion comgamedatabeanT_base_fashion(object self, int subtype, out int index)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, subtype);
                // With nresults set to 2, the first result lands at errorFunc + 1 and the second
                // at errorFunc + 2. With the handler at 5, they are at 6 and 7.
                var __gen_error = LuaAPI.lua_pcall(L, 2, 2, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The out value is read first, but order does not matter here since neither read
                // pops the stack. Both reads must still happen before lua_settop.
                index = LuaAPI.xlua_tointeger(L, errorFunc + 2);
                // The first return value becomes the method's return value.
                com.game.data.bean.T_base_fashion __gen_ret = (com.game.data.bean.T_base_fashion)translator.GetObject(L, errorFunc + 1, typeof(com.game.data.bean.T_base_fashion));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends three integers and converts the single result to a bool.
        /// </summary>
        public System.Boolean SystemBoolean(object self, int KeyIndex, int needId, int needLevel)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, KeyIndex);
                LuaAPI.xlua_pushinteger(L, needId);
                LuaAPI.xlua_pushinteger(L, needLevel);
                var __gen_error = LuaAPI.lua_pcall(L, 4, 1, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // lua_toboolean treats only nil and false as false, so a Lua 0 or an empty string
                // comes back as true.
                System.Boolean __gen_ret = LuaAPI.lua_toboolean(L, errorFunc+ 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same shape as the first method, but the pair holds a playerFashionMsg value.
        /// </summary>
        public int SystemInt32(KeyValuePair<int, playerFashionMsg> o)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, o);
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The single integer result is taken from the slot above the handler.
                int __gen_ret = LuaAPI.xlua_tointeger(L, errorFunc + 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends four integers and an icon object after self, with no result.
        /// </summary>
        public void SystemVoid(object self, int index, int PlayerBackpackID, int PartnerID, int starNum, object icon)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, index);
                LuaAPI.xlua_pushinteger(L, PlayerBackpackID);
                LuaAPI.xlua_pushinteger(L, PartnerID);
                LuaAPI.xlua_pushinteger(L, starNum);
                translator.PushAny(L, icon);
                // Six arguments: self, four integers and the icon.
                var __gen_error = LuaAPI.lua_pcall(L, 6, 0, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends a flag, an experience value and a data object to Lua, with no result.
        /// </summary>
        public void SystemVoid(object self, bool isLevelUP, int PartnerExp, object upgradeReturnData)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.lua_pushboolean(L, isLevelUP);
                LuaAPI.xlua_pushinteger(L, PartnerExp);
                translator.PushAny(L, upgradeReturnData);
                // Four arguments: self, isLevelUP, PartnerExp and upgradeReturnData.
                var __gen_error = LuaAPI.lua_pcall(L, 4, 0, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Calls Lua with only self and converts the result to a UISprite.
        /// </summary>
        public UISprite UISprite(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // One argument and one result; the sprite value replaces the function at errorFunc
                // + 1.
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                UISprite __gen_ret = (UISprite)translator.GetObject(L, errorFunc + 1, typeof(UISprite));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Forwards two collection objects, an integer skill id and an attribute object, with no
        /// result.
        /// </summary>
        public void SystemVoid(object self, object PartnerLearnedSkillList, object _dicNowPartnerSkillID, int REBaseSkillID, object attr)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, PartnerLearnedSkillList);
                translator.PushAny(L, _dicNowPartnerSkillID);
                LuaAPI.xlua_pushinteger(L, REBaseSkillID);
                translator.PushAny(L, attr);
                // Five arguments in total.
                var __gen_error = LuaAPI.lua_pcall(L, 5, 0, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends two objects and converts the single result to a List of int.
        /// </summary>
        public System.Collections.Generic.List<System.Int32> SystemCollectionsGenericList_1SystemInt32(object self, object IlluShowSkill, object sdskill)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, IlluShowSkill);
                translator.PushAny(L, sdskill);
                // Three arguments (self and two objects) and one result.
                var __gen_error = LuaAPI.lua_pcall(L, 3, 1, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                System.Collections.Generic.List<System.Int32> __gen_ret = (System.Collections.Generic.List<System.Int32>)translator.GetObject(L, errorFunc + 1, typeof(System.Collections.Generic.List<System.Int32>));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls with self alone and expects an IList of int back.
        /// </summary>
        public System.Collections.Generic.IList<System.Int32> SystemCollectionsGenericIList_1SystemInt32(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                System.Collections.Generic.IList<System.Int32> __gen_ret = (System.Collections.Generic.IList<System.Int32>)translator.GetObject(L, errorFunc + 1, typeof(System.Collections.Generic.IList<System.Int32>));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Overload of the method above that also passes a backpack id; the compiler chooses
        /// between them by arity.
        /// </summary>
        public System.Collections.Generic.IList<System.Int32> SystemCollectionsGenericIList_1SystemInt32(object self, int PlayerBackpackID)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, PlayerBackpackID);
                // Two arguments this time, and still one result.
                var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                System.Collections.Generic.IList<System.Int32> __gen_ret = (System.Collections.Generic.IList<System.Int32>)translator.GetObject(L, errorFunc + 1, typeof(System.Collections.Generic.IList<System.Int32>));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Third KeyValuePair-to-int variant, here keyed to PartnerMagicElement values.
        /// </summary>
        public int SystemInt32(KeyValuePair<int, PartnerMagicElement> o)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, o);
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The integer result is read before the stack is truncated.
                int __gen_ret = LuaAPI.xlua_tointeger(L, errorFunc + 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends an integer key and a float value to Lua and returns a float.
        /// </summary>
        public System.Single SystemSingle(object self, int Key, float Value)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, Key);
                // The float widens to double exactly on the push, so Value loses no precision
                // going in.
                LuaAPI.lua_pushnumber(L, Value);
                var __gen_error = LuaAPI.lua_pcall(L, 3, 1, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // Lua returns a double, and the cast to float rounds it; for example, 0.1 from Lua
                // becomes the nearest float, 0.1f.
                System.Single __gen_ret = (float)LuaAPI.lua_tonumber(L, errorFunc + 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object to Lua and narrows the numeric result to float.
        /// </summary>
        public System.Single SystemSingle(object self, object AdditionModulus)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, AdditionModulus);
                var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The double result is read from errorFunc + 1 and cast to float, as in the
                // previous overload.
                System.Single __gen_ret = (float)LuaAPI.lua_tonumber(L, errorFunc + 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls with an integer key and returns the Lua number as a float.
        /// </summary>
        public System.Single SystemSingle(object self, int key)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, key);
                // Two arguments and one result.
                var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                System.Single __gen_ret = (float)LuaAPI.lua_tonumber(L, errorFunc + 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends seven shelf and trade parameters after self, two of them object-typed, with no
        /// result.
        /// </summary>
        public void SystemVoid(object self, int ShelfItemIndex, int TradeID, int State, object bagItem, int itemNum, object sellItemName, int UintPrice)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, ShelfItemIndex);
                LuaAPI.xlua_pushinteger(L, TradeID);
                LuaAPI.xlua_pushinteger(L, State);
                translator.PushAny(L, bagItem);
                LuaAPI.xlua_pushinteger(L, itemNum);
                translator.PushAny(L, sellItemName);
                LuaAPI.xlua_pushinteger(L, UintPrice);
                // The count of 8 is self plus seven parameters, and it must track the pushes
                // above.
                var __gen_error = LuaAPI.lua_pcall(L, 8, 0, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends six purchase parameters after self, with no result.
        /// </summary>
        public void SystemVoid(object self, int keyIndex, int TradeID, int PlayerBackpackID, int itemNum, object sellItemName, int BuyAllPrice)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, keyIndex);
                LuaAPI.xlua_pushinteger(L, TradeID);
                LuaAPI.xlua_pushinteger(L, PlayerBackpackID);
                LuaAPI.xlua_pushinteger(L, itemNum);
                translator.PushAny(L, sellItemName);
                LuaAPI.xlua_pushinteger(L, BuyAllPrice);
                // Seven arguments: self, four integers, the item name object and the total price.
                var __gen_error = LuaAPI.lua_pcall(L, 7, 0, errorFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
    }
}
