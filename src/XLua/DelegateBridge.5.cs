/*
 * Each method calls one Lua function, held by luaReference, with a fixed signature. Under
 * luaEnv.luaEnvLock it pushes an error handler and the function, then pushes the C# arguments in
 * declaration order and runs lua_pcall. A Lua error is turned into a C# exception through
 * ThrowExceptionFromError. Return values are read from the slot just above the handler, errFunc +
 * 1, and converted either with the translator or with a typed LuaDLL reader; a ref value is
 * written back the same way. Every path ends with lua_settop(L, errFunc - 1), which drops the
 * handler and anything the call left, so the shared Lua stack has the same height after the call
 * as before it. The methods differ only in how many arguments they push, which push routine fits
 * each C# type, and how many results they ask for.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with five arguments: self, isShow as a Lua boolean, then item, ok
        /// and cancel through PushAny. It asks for no results, so after a successful pcall nothing
        /// sits above the handler.
        /// </summary>
        public void SystemVoid(object self, bool isShow, object item, object ok, object cancel)
        {
            // The lock covers the whole push, call and pop sequence. Without it, another thread
            // using the same state L could push between these steps and shift the stack indices
            // derived from errFunc.
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                // load_error_func pushes the handler and returns its absolute index. For example,
                // with an empty stack the handler lands at 1, so errFunc is 1, the Lua function
                // goes to 2, arguments start at 3, and errFunc - 1 is 0, the height to restore.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The referenced function must sit directly above the handler and below its
                // arguments, because lua_pcall finds the function just under the nargs values it
                // is told to take.
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.lua_pushboolean(L, isShow);
                translator.PushAny(L, item);
                translator.PushAny(L, ok);
                translator.PushAny(L, cancel);
                // The handler index is passed as pcall's message handler, so the error value it
                // produces is what ThrowExceptionFromError reads. The 5 is the number of values
                // pushed after the function.
                int error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (error != 0)
                {
                    // Receives the stack height from before the handler was pushed, the same
                    // height the success path restores below.
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // Pops the handler and anything else above the original top. Skipping this would
                // leave at least one slot behind per call, and the stack would grow on every
                // invocation.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Passes self as its one argument and asks for one result, which lua_pcall places where
        /// the function was, at errFunc + 1. GetObject converts it to List&lt;int&gt;, and the cast
        /// fixes the static type. The result is read before settop, because once the stack is cut
        /// back that slot no longer holds it.
        /// </summary>
        public List<int> SystemCollectionsGenericList_1SystemInt32(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                int error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                List<int> result = (List<int>)translator.GetObject(L, errFunc + 1, typeof(List<int>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Pushes self through PushAny and mapid as a Lua integer, then converts the single result
        /// to IEnumerator. The returned object is only handed back; nothing here iterates it, so
        /// any work it does happens when the caller drives it.
        /// </summary>
        public IEnumerator SystemCollectionsIEnumerator(object self, int mapid)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, mapid);
                int error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                IEnumerator result = (IEnumerator)translator.GetObject(L, errFunc + 1, typeof(IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Sends root and targetName, both through PushAny, and returns the one result converted to
        /// GameObject by the translator.
        /// </summary>
        public GameObject UnityEngineGameObject(object root, object targetName)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, root);
                translator.PushAny(L, targetName);
                int error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                GameObject result = (GameObject)translator.GetObject(L, errFunc + 1, typeof(GameObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Uses isReturn both ways: its current value is pushed as the third argument, and the one
        /// Lua result overwrites it through lua_toboolean. By Lua truthiness, nil and false give
        /// false and any other value gives true. A Lua function that returns nothing is padded to
        /// nil by pcall, which sets isReturn to false.
        /// </summary>
        public void SystemVoid(object root, object func, ref bool isReturn)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, root);
                translator.PushAny(L, func);
                LuaDLL.Lua.lua_pushboolean(L, isReturn);
                int error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                isReturn = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Pushes uiContainer, a and b, then reads the single result at errFunc + 1 as a C# int
        /// with xlua_tointeger.
        /// </summary>
        public int SystemInt32(object uiContainer, object a, object b)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, uiContainer);
                translator.PushAny(L, a);
                translator.PushAny(L, b);
                int error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                int result = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns a Rect, a value type, so it is filled through translator.Get with an out
        /// parameter instead of the GetObject-and-cast path used for reference results.
        /// </summary>
        public Rect UnityEngineRect(object widGet)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, widGet);
                int error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                Rect result;
                // Get writes the converted value into result while the slot is still on the stack;
                // the settop that follows discards it.
                translator.Get<Rect>(L, errFunc + 1, out result);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Passes s and p and converts the one result to a string array through GetObject, casting
        /// whatever the translator returns for typeof(string[]).
        /// </summary>
        public string[] SystemString__(object s, object p)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, s);
                translator.PushAny(L, p);
                int error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                string[] result = (string[])translator.GetObject(L, errFunc + 1, typeof(string[]));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes one boxed argument and reads the result as an unsigned 32-bit value with
        /// xlua_touint, the reader that matches the uint return type.
        /// </summary>
        public uint SystemUInt32(object s)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, s);
                int error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                uint result = LuaDLL.Lua.xlua_touint(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Pushes str through PushAny and useAlpha as a Lua boolean, then reads a Color, another
        /// value type, through the generic Get with an out parameter. The type argument is inferred
        /// from result.
        /// </summary>
        public Color UnityEngineColor(object str, bool useAlpha)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, str);
                LuaDLL.Lua.lua_pushboolean(L, useAlpha);
                int error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                Color result;
                translator.Get(L, errFunc + 1, out result);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Shares its name with the self overload above but takes an int, so C# chooses between
        /// them by parameter type. Here num is pushed as a Lua integer.
        /// </summary>
        public List<int> SystemCollectionsGenericList_1SystemInt32(int num)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, num);
                int error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                List<int> result = (List<int>)translator.GetObject(L, errFunc + 1, typeof(List<int>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Pushes num as an integer and list through PushAny and requests zero results, so after a
        /// successful call only the handler remains above the saved height.
        /// </summary>
        public void SystemVoid(int num, object list)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, num);
                translator.PushAny(L, list);
                int error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Spreads the ignore array into separate Lua arguments after id_, so the argument count is
        /// 1 + ignore.Length. For example, id_ = 7 and ignore = {3, 5} pushes 7, 3, 5 and calls
        /// with three arguments, while an empty array calls with id_ alone. ignore must not be
        /// null, because its Length is read while the lock is held and the handler and function are
        /// already on the stack.
        /// </summary>
        public bool SystemBoolean(int id_, int[] ignore)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, id_);
                // The loop keeps array order, so ignore[0] becomes the second Lua argument.
                for (int i = 0; i < ignore.Length; i++)
                {
                    LuaDLL.Lua.xlua_pushinteger(L, ignore[i]);
                }
                int error = LuaDLL.Lua.lua_pcall(L, 1 + ignore.Length, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // The single result is read by Lua truthiness: only nil and false yield false.
                bool result = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes no object arguments, so it never fetches the translator. time_ is widened from
        /// float to double and pushed as a Lua number, and the result is read as a string with
        /// lua_tostring.
        /// </summary>
        public string SystemString(float time_)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushnumber(L, time_);
                int error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                string result = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Reads the result with lua_tonumber, which by the Lua C API gives 0 when the value is
        /// neither a number nor a string convertible to one.
        /// </summary>
        public double SystemDouble(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                int error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                double result = LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Pushes self, then step and max as integers and hideshow as a boolean: four arguments,
        /// with no results expected.
        /// </summary>
        public void SystemVoid(object self, int step, int max, bool hideshow)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, step);
                LuaDLL.Lua.xlua_pushinteger(L, max);
                LuaDLL.Lua.lua_pushboolean(L, hideshow);
                int error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Pushes add_size with xlua_pushuint, so the unsigned value goes through the routine meant
        /// for uint rather than being cast to int first.
        /// </summary>
        public void SystemVoid(object self, uint add_size)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushuint(L, add_size);
                int error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Sends self and b, and returns the single result interpreted by Lua truthiness.
        /// </summary>
        public bool SystemBoolean(object self, bool b)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.lua_pushboolean(L, b);
                int error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                bool result = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Both i and bits are unsigned and pushed with xlua_pushuint. This overload and the two
        /// that follow differ only in the type of the second argument, which decides both the
        /// overload and the push routine.
        /// </summary>
        public void SystemVoid(object self, uint i, uint bits)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushuint(L, i);
                LuaDLL.Lua.xlua_pushuint(L, bits);
                int error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Has the same shape as the uint overload above, but i is an int pushed with
        /// xlua_pushinteger; bits still goes through xlua_pushuint.
        /// </summary>
        public void SystemVoid(object self, int i, uint bits)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, i);
                LuaDLL.Lua.xlua_pushuint(L, bits);
                int error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Here the second argument is a double pushed with lua_pushnumber. bits is again pushed as
        /// unsigned, and no result is requested.
        /// </summary>
        public void SystemVoid(object self, double f, uint bits)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.lua_pushnumber(L, f);
                LuaDLL.Lua.xlua_pushuint(L, bits);
                int error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Pushes self and bits and reads one result as an int. The next two methods push the same
        /// arguments and differ only in the reader used for the result.
        /// </summary>
        public int SystemInt32(object self, uint bits)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushuint(L, bits);
                int error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                int result = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes the same arguments as the int version above, but reads the result with
        /// xlua_touint. C# cannot overload on return type alone, so the method name carries the
        /// difference.
        /// </summary>
        public uint SystemUInt32(object self, uint bits)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushuint(L, bits);
                int error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                uint result = LuaDLL.Lua.xlua_touint(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes the same arguments again and reads the result through lua_tonumber into a double.
        /// </summary>
        public double SystemDouble(object self, uint bits)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushuint(L, bits);
                int error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                double result = LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Pushes self, type as an integer, and data and b through PushAny, four arguments in all,
        /// then returns the one result by Lua truthiness.
        /// </summary>
        public bool SystemBoolean(object self, int type, object data, object b)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, type);
                translator.PushAny(L, data);
                translator.PushAny(L, b);
                int error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                bool result = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Pushes self, seed as unsigned, and data through PushAny, then reads the single result as
        /// a byte array with lua_tobytes.
        /// </summary>
        public byte[] SystemByte__(object self, uint seed, object data)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushuint(L, seed);
                translator.PushAny(L, data);
                int error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                byte[] result = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// type is a ushort, which C# widens to int implicitly so xlua_pushinteger accepts it.
        /// Every ushort value fits in an int, so no range check is needed.
        /// </summary>
        public void SystemVoid(object self, ushort type)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, type);
                int error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Pushes self, msgType as unsigned and icr through PushAny, calling with three arguments
        /// and no results.
        /// </summary>
        public void SystemVoid(object self, uint msgType, object icr)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushuint(L, msgType);
                translator.PushAny(L, icr);
                int error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Mixes integer and object arguments in declaration order: chatType_, then content_
        /// through PushAny, then wisperTargetId_ and isLink_ as integers. The translator is fetched
        /// only because content_ needs it.
        /// </summary>
        public void SystemVoid(int chatType_, object content_, int wisperTargetId_, int isLink_)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, chatType_);
                translator.PushAny(L, content_);
                LuaDLL.Lua.xlua_pushinteger(L, wisperTargetId_);
                LuaDLL.Lua.xlua_pushinteger(L, isLink_);
                int error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// All arguments are ints, so the translator is never fetched. type and num become two Lua
        /// integers, and no result is requested.
        /// </summary>
        public void SystemVoid(int type, int num)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, type);
                LuaDLL.Lua.xlua_pushinteger(L, num);
                int error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Pushes three ints as Lua integers in the order index, toPlayerID, costplayerbackpackid;
        /// nothing is read back.
        /// </summary>
        public void SystemVoid(int index, int toPlayerID, int costplayerbackpackid)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, index);
                LuaDLL.Lua.xlua_pushinteger(L, toPlayerID);
                LuaDLL.Lua.xlua_pushinteger(L, costplayerbackpackid);
                int error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Pushes id as an integer and check as a Lua boolean, with no results requested and no
        /// translator needed.
        /// </summary>
        public void SystemVoid(int id, bool check)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, id);
                LuaDLL.Lua.lua_pushboolean(L, check);
                int error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Pushes userName_, time as unsigned, then sign and site through PushAny: four arguments,
        /// with no results expected.
        /// </summary>
        public void SystemVoid(object userName_, uint time, object sign, object site)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, userName_);
                LuaDLL.Lua.xlua_pushuint(L, time);
                translator.PushAny(L, sign);
                translator.PushAny(L, site);
                int error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Pushes sex_ and career as integers around name_, which goes through PushAny. The push
        /// order follows the parameter list, and that is the order the Lua function receives its
        /// arguments.
        /// </summary>
        public void SystemVoid(int sex_, object name_, int career)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, sex_);
                translator.PushAny(L, name_);
                LuaDLL.Lua.xlua_pushinteger(L, career);
                int error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// camp_ goes through the signed integer push and random through the unsigned one, each
        /// routine chosen by the parameter's C# type.
        /// </summary>
        public void SystemVoid(int camp_, uint random)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, camp_);
                LuaDLL.Lua.xlua_pushuint(L, random);
                int error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Pushes the Vector3 with the translator's Vector3-specific push instead of PushAny, and
        /// asks for no results.
        /// </summary>
        public void SystemVoid(Vector3 targetPos_)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushUnityEngineVector3(L, targetPos_);
                int error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Pushes four ints, including isChuan, as Lua integers; the call takes four arguments and
        /// returns none.
        /// </summary>
        public void SystemVoid(int angle_, int posx_, int posy_, int isChuan)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, angle_);
                LuaDLL.Lua.xlua_pushinteger(L, posx_);
                LuaDLL.Lua.xlua_pushinteger(L, posy_);
                LuaDLL.Lua.xlua_pushinteger(L, isChuan);
                int error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Pushes objId_ and type_ as integers and callBack through PushAny. callBack is passed to
        /// Lua as given, and this method does not invoke it.
        /// </summary>
        public void SystemVoid(int objId_, int type_, object callBack)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, objId_);
                LuaDLL.Lua.xlua_pushinteger(L, type_);
                translator.PushAny(L, callBack);
                int error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
    }
}
