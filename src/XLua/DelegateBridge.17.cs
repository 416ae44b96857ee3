/*
 * Each method lets C# code call the one Lua function this bridge holds under luaReference through
 * a typed signature, pushing the C# arguments in and converting the Lua result back. Every method
 * runs the same sequence under luaEnv.luaEnvLock: push the error handler found through
 * errorFuncRef, push the function, push each argument in parameter order, run lua_pcall with exact
 * argument and result counts, throw on failure, read a result from errFunc + 1, and cut the stack
 * back to errFunc - 1. The methods share only the Lua state L and the translator taken from
 * luaEnv, and each call leaves L's stack at the height it found it. Overloads with the same name
 * differ only in which arguments they push and whether they ask for a result.
 */
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with no arguments, asks for one result, and converts that result
        /// to Pad_Ruins. This is the plainest form of the pattern; every other method repeats it
        /// with arguments added.
        /// </summary>
        public Pad_Ruins Pad_Ruins()
        {
            // Every method takes this lock before touching L, because the Lua state has one shared
            // stack. Two threads pushing at once would interleave arguments and results, and the
            // errFunc offsets below would point at the wrong slots.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                // errFunc is the stack index where the error handler now sits, and every later
                // position is addressed relative to it. Example: with 3 values on the stack on
                // entry, the handler lands at 4 and the function at 5; after the call the result
                // is read at 5 and the stack is cut back to 3.
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // The function must sit directly above the handler and below every argument,
                // because lua_pcall finds the function just beneath the arguments it is told
                // about.
                LuaAPI.lua_getref(L, luaReference);
                // Asking for exactly one result makes Lua pad with nil when the function returns
                // nothing and drop any extra values. Either way, exactly one slot sits at errFunc
                // + 1 to be read.
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                // A nonzero status means the Lua function raised an error, which the handler at
                // errFunc processed. The settop further down is then skipped, so the same level,
                // errFunc - 1, is handed to the thrower instead.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_pcall replaces the function slot with its result, so the value is read at
                // errFunc + 1 rather than at the top. The cast requires the converted object to be
                // a Pad_Ruins.
                Pad_Ruins __gen_ret = (Pad_Ruins)translator.GetObject(L, errFunc + 1, typeof(Pad_Ruins));
                // Removes both the result and the handler, returning the stack to its entry
                // height; the C# value has already been extracted, so nothing on the stack is
                // needed after this. Without this step every call would leave two slots behind.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an open_window_type and a flag to the Lua function and returns its single result
        /// as a C# bool.
        /// </summary>
        public bool SystemBoolean(open_window_type wt, bool isShow)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // The enum goes through the translator's typed Push, while isShow is pushed right
                // after it as a plain Lua boolean. This order is the parameter order the Lua
                // function receives.
                translator.Push(L, wt);
                LuaAPI.lua_pushboolean(L, isShow);
                
                // 2 is the number of values pushed after the function and must change with any
                // added or removed push. Otherwise lua_pcall would take the function from the
                // wrong slot.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toboolean follows Lua truth rules: only nil and false give false. A Lua
                // function returning 0 or an empty string therefore makes this method return true,
                // while one returning nothing gives false through the nil padding.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends an arbitrary C# object and a window type, and converts the single result to a
        /// UnityEngine.GameObject.
        /// </summary>
        public UnityEngine.GameObject UnityEngineGameObject(object self, open_window_type type)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // self is declared as object, so it goes through PushAny, which receives no static
                // type to pick a conversion from. The enum type uses the typed Push.
                translator.PushAny(L, self);
                translator.Push(L, type);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GameObject is a reference type, so if the translator yields null for this slot,
                // the cast passes it through and callers receive null rather than an exception.
                UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Both arguments arrive as object and are pushed with PushAny in declared order; the Lua
        /// function's result is converted to UIAtlas.
        /// </summary>
        public UIAtlas UIAtlas(object self, object name)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, name);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UIAtlas __gen_ret = (UIAtlas)translator.GetObject(L, errFunc + 1, typeof(UIAtlas));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Forwards eleven arguments to the Lua function and asks for no result. Lua sees them in
        /// exactly this declared order, from self at position 1 to doneAction at position 11.
        /// </summary>
        public void SystemVoid(object self, object parent, int job, int sex, int closeStyle_, int weaponStyle_, int wingStyle_, float scale, bool isFashioncloth, bool isFashionWeapon, object doneAction)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, parent);
                // Each int goes through xlua_pushinteger, so job, sex and the three style values
                // reach Lua as integers rather than floating-point numbers.
                LuaAPI.xlua_pushinteger(L, job);
                LuaAPI.xlua_pushinteger(L, sex);
                LuaAPI.xlua_pushinteger(L, closeStyle_);
                LuaAPI.xlua_pushinteger(L, weaponStyle_);
                LuaAPI.xlua_pushinteger(L, wingStyle_);
                // scale is widened from float to double on its way to lua_pushnumber. A value such
                // as 0.1f therefore reaches Lua as 0.100000001490116, not 0.1, so Lua-side
                // comparisons with decimal literals should allow for this.
                LuaAPI.lua_pushnumber(L, scale);
                LuaAPI.lua_pushboolean(L, isFashioncloth);
                LuaAPI.lua_pushboolean(L, isFashionWeapon);
                translator.PushAny(L, doneAction);
                
                // 11 matches the eleven pushes above, and 0 results are requested. After a
                // successful call, only the handler remains above the entry height.
                int __gen_error = LuaAPI.lua_pcall(L, 11, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // With no result, this settop only drops the handler. It still targets errFunc -
                // 1, so every method leaves the stack at the same level.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Nine-argument overload: the same leading self, parent, job and sex, then three integer
        /// ids, scale and the callback, with no fashion flags and no result.
        /// </summary>
        public void SystemVoid(object self, object parent, int job, int sex, int style_, int m_weaponId, int m_wingsId, float scale, object doneAction)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, parent);
                LuaAPI.xlua_pushinteger(L, job);
                LuaAPI.xlua_pushinteger(L, sex);
                LuaAPI.xlua_pushinteger(L, style_);
                LuaAPI.xlua_pushinteger(L, m_weaponId);
                LuaAPI.xlua_pushinteger(L, m_wingsId);
                LuaAPI.lua_pushnumber(L, scale);
                translator.PushAny(L, doneAction);
                
                // 9 counts self, parent, five integers, scale and doneAction. A mismatch with the
                // pushes would change which stack slot lua_pcall treats as the function.
                int __gen_error = LuaAPI.lua_pcall(L, 9, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes a Pad_MechanicalArmor.StAmorAndEquipment through the typed Push, so its declared
        /// type guides the conversion. It sits between the two object arguments and the float
        /// scale.
        /// </summary>
        public void SystemVoid(object self, object parent, Pad_MechanicalArmor.StAmorAndEquipment amorAndEquiment, float scale, object doneAction)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, parent);
                translator.Push(L, amorAndEquiment);
                LuaAPI.lua_pushnumber(L, scale);
                translator.PushAny(L, doneAction);
                
                // Five values follow the function here; like the other void overloads, this one
                // requests zero results.
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes the same eleven arguments, in the same order, as the eleven-argument SystemVoid
        /// overload. Here one result is requested and converted to System.Collections.IEnumerator,
        /// so the Lua function's return value becomes the caller's enumerator.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, object parent, int job, int sex, int closeStyle_, int weaponStyle_, int wingStyle_, float scale, bool isFashionCloth, bool isFashionWeapon, object doneaction)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, parent);
                LuaAPI.xlua_pushinteger(L, job);
                LuaAPI.xlua_pushinteger(L, sex);
                LuaAPI.xlua_pushinteger(L, closeStyle_);
                LuaAPI.xlua_pushinteger(L, weaponStyle_);
                LuaAPI.xlua_pushinteger(L, wingStyle_);
                LuaAPI.lua_pushnumber(L, scale);
                LuaAPI.lua_pushboolean(L, isFashionCloth);
                LuaAPI.lua_pushboolean(L, isFashionWeapon);
                translator.PushAny(L, doneaction);
                
                // The only difference from the void eleven-argument call is nresults 1, which puts
                // the returned value at errFunc + 1.
                int __gen_error = LuaAPI.lua_pcall(L, 11, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // IEnumerator is an interface, so the translated object has to implement it for
                // the cast to succeed; a null result passes through the cast unchanged.
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Nine-argument form, in the same order as the nine-argument SystemVoid overload, with one
        /// result converted to IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, object parent, int job, int sex, int closeStyle_, int weaponStyle_, int wingsStyle_, float scale, object doneaction)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, parent);
                LuaAPI.xlua_pushinteger(L, job);
                LuaAPI.xlua_pushinteger(L, sex);
                LuaAPI.xlua_pushinteger(L, closeStyle_);
                LuaAPI.xlua_pushinteger(L, weaponStyle_);
                LuaAPI.xlua_pushinteger(L, wingsStyle_);
                LuaAPI.lua_pushnumber(L, scale);
                translator.PushAny(L, doneaction);
                
                int __gen_error = LuaAPI.lua_pcall(L, 9, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Here doneaction sits in the middle of the list, after scale and before rotate, height
        /// and width. Lua receives it at position 6, so the Lua function's parameters must follow
        /// the same layout.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, object parent, int stlye_, int wingStyle_, float scale, object doneaction, float rotate, float height, float width)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, parent);
                LuaAPI.xlua_pushinteger(L, stlye_);
                LuaAPI.xlua_pushinteger(L, wingStyle_);
                LuaAPI.lua_pushnumber(L, scale);
                translator.PushAny(L, doneaction);
                // rotate, height and width are pushed as numbers after the callback, which matches
                // their declared position.
                LuaAPI.lua_pushnumber(L, rotate);
                LuaAPI.lua_pushnumber(L, height);
                LuaAPI.lua_pushnumber(L, width);
                
                // 9 counts self, parent, two integers, four numbers and the callback.
                int __gen_error = LuaAPI.lua_pcall(L, 9, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Struct-argument form that returns an enumerator: it makes the same five pushes as the
        /// matching SystemVoid overload but requests one result.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, object parent, Pad_MechanicalArmor.StAmorAndEquipment amorAndEquiment, float scale, object doneaction)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, parent);
                translator.Push(L, amorAndEquiment);
                LuaAPI.lua_pushnumber(L, scale);
                translator.PushAny(L, doneaction);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Smallest enumerator form: two objects, one integer style and the callback, four
        /// arguments in all.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, object parent, int style_, object doneaction)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, parent);
                LuaAPI.xlua_pushinteger(L, style_);
                translator.PushAny(L, doneaction);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Ten arguments in an order unlike the other overloads. The callback comes sixth, after
        /// scale and rotate, and wingStyle_ and isWing come last; Lua receives them in this
        /// declared order.
        /// </summary>
        public void SystemVoid(object self, object parent, int style_, float scale, float rotate, object doneaction, float height, float width, int wingStyle_, bool isWing)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, parent);
                LuaAPI.xlua_pushinteger(L, style_);
                LuaAPI.lua_pushnumber(L, scale);
                LuaAPI.lua_pushnumber(L, rotate);
                translator.PushAny(L, doneaction);
                LuaAPI.lua_pushnumber(L, height);
                LuaAPI.lua_pushnumber(L, width);
                LuaAPI.xlua_pushinteger(L, wingStyle_);
                LuaAPI.lua_pushboolean(L, isWing);
                
                // 10 counts two objects, two integers, four numbers, the callback and the flag; no
                // result is requested.
                int __gen_error = LuaAPI.lua_pcall(L, 10, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same as the nine-argument enumerator form with doneaction in the middle, but without
        /// wingStyle_, giving eight arguments and one result.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, object parent, int stlye_, float scale, object doneaction, float rotate, float height, float width)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, parent);
                LuaAPI.xlua_pushinteger(L, stlye_);
                LuaAPI.lua_pushnumber(L, scale);
                translator.PushAny(L, doneaction);
                LuaAPI.lua_pushnumber(L, rotate);
                LuaAPI.lua_pushnumber(L, height);
                LuaAPI.lua_pushnumber(L, width);
                
                int __gen_error = LuaAPI.lua_pcall(L, 8, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends self and four floats, with no parent or callback, and requests no result.
        /// </summary>
        public void SystemVoid(object self, float scale, float rotate, float height, float width)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.lua_pushnumber(L, scale);
                LuaAPI.lua_pushnumber(L, rotate);
                LuaAPI.lua_pushnumber(L, height);
                LuaAPI.lua_pushnumber(L, width);
                
                // 5 counts self and the four numbers.
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes only self and converts the single result to List&lt;SignAwardConfig&gt; through
        /// the translator. If the translator yields null, the cast lets it through as a null list.
        /// </summary>
        public System.Collections.Generic.List<SignAwardConfig> SystemCollectionsGenericList_1SignAwardConfig(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<SignAwardConfig> __gen_ret = (System.Collections.Generic.List<SignAwardConfig>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<SignAwardConfig>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends self and an unsigned tp, and converts the result to msg_tpawds.
        /// </summary>
        public msg_tpawds msg_tpawds(object self, uint tp)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // tp goes through the unsigned push rather than xlua_pushinteger, so a uint above
                // int.MaxValue is never narrowed to a signed int on the C# side.
                LuaAPI.xlua_pushuint(L, tp);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                msg_tpawds __gen_ret = (msg_tpawds)translator.GetObject(L, errFunc + 1, typeof(msg_tpawds));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same two arguments as the msg_tpawds method; only the conversion type at the end
        /// differs.
        /// </summary>
        public msg_cards msg_cards(object self, uint tp)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushuint(L, tp);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                msg_cards __gen_ret = (msg_cards)translator.GetObject(L, errFunc + 1, typeof(msg_cards));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same self-and-tp call, with the result converted to a List&lt;string&gt;.
        /// </summary>
        public System.Collections.Generic.List<string> SystemCollectionsGenericList_1SystemString(object self, uint tp)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushuint(L, tp);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<string> __gen_ret = (System.Collections.Generic.List<string>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<string>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends self, an unsigned cust and a signed tcyb, each with the push that matches its C#
        /// type, and requests no result.
        /// </summary>
        public void SystemVoid(object self, uint cust, int tcyb)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushuint(L, cust);
                LuaAPI.xlua_pushinteger(L, tcyb);
                
                // 3 counts self and the two integers; with zero results, the handler is the only
                // slot left above the entry height.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two object arguments and one result, converted to List&lt;msg_cards&gt;. The
        /// one-argument method of the same name further down differs only by leaving out data.
        /// </summary>
        public System.Collections.Generic.List<msg_cards> SystemCollectionsGenericList_1msg_cards(object self, object data)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, data);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<msg_cards> __gen_ret = (System.Collections.Generic.List<msg_cards>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<msg_cards>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument call that converts the Lua result to _kf_charge_cumulate; the two methods
        /// after it have the same shape with their own result types.
        /// </summary>
        public _kf_charge_cumulate _kf_charge_cumulate(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                _kf_charge_cumulate __gen_ret = (_kf_charge_cumulate)translator.GetObject(L, errFunc + 1, typeof(_kf_charge_cumulate));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same single-self call, with the result converted to time_consume_cumulate.
        /// </summary>
        public time_consume_cumulate time_consume_cumulate(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                time_consume_cumulate __gen_ret = (time_consume_cumulate)translator.GetObject(L, errFunc + 1, typeof(time_consume_cumulate));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same single-self call, with the result converted to day_consume_cumulate.
        /// </summary>
        public day_consume_cumulate day_consume_cumulate(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                day_consume_cumulate __gen_ret = (day_consume_cumulate)translator.GetObject(L, errFunc + 1, typeof(day_consume_cumulate));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the Lua result as a 64-bit integer. The value is read directly with lua_toint64
        /// rather than through the translator, so no cast is involved.
        /// </summary>
        public long SystemInt64(object self, object card)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, card);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                long __gen_ret = LuaAPI.lua_toint64(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument counterpart of the two-argument List&lt;msg_cards&gt; method above: only
        /// self is pushed, and lua_pcall is told 1 argument.
        /// </summary>
        public System.Collections.Generic.List<msg_cards> SystemCollectionsGenericList_1msg_cards(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<msg_cards> __gen_ret = (System.Collections.Generic.List<msg_cards>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<msg_cards>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-self call whose result is converted to List&lt;GuildShopItemConfig&gt;.
        /// </summary>
        public System.Collections.Generic.List<GuildShopItemConfig> SystemCollectionsGenericList_1GuildShopItemConfig(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<GuildShopItemConfig> __gen_ret = (System.Collections.Generic.List<GuildShopItemConfig>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GuildShopItemConfig>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-self call whose result is converted to self_clan_infoC.
        /// </summary>
        public self_clan_infoC self_clan_infoC(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                self_clan_infoC __gen_ret = (self_clan_infoC)translator.GetObject(L, errFunc + 1, typeof(self_clan_infoC));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-self call whose result is converted to SelfInfoInGuild.
        /// </summary>
        public SelfInfoInGuild SelfInfoInGuild(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SelfInfoInGuild __gen_ret = (SelfInfoInGuild)translator.GetObject(L, errFunc + 1, typeof(SelfInfoInGuild));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Unlike most methods here, the single argument is data rather than self. It is pushed
        /// with PushAny, and the result is converted to BagItem.
        /// </summary>
        public BagItem BagItem(object data)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, data);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BagItem __gen_ret = (BagItem)translator.GetObject(L, errFunc + 1, typeof(BagItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no arguments, like the Pad_Ruins method, and converts the one result to a list of
        /// com.game.data.bean.T_base_item.
        /// </summary>
        public System.Collections.Generic.List<com.game.data.bean.T_base_item> SystemCollectionsGenericList_1comgamedatabeanT_base_item()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                // With 0 arguments the function sits directly above the handler, and its result
                // takes that same slot at errFunc + 1.
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<com.game.data.bean.T_base_item> __gen_ret = (System.Collections.Generic.List<com.game.data.bean.T_base_item>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<com.game.data.bean.T_base_item>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
