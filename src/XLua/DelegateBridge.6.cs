/*
 * Each method here is a strongly typed entry point that calls one Lua function, held by the
 * inherited reference luaReference, with C# arguments. Every call takes the environment lock,
 * pushes the error handler and then the function, and pushes the arguments in declaration order.
 * It then runs the function under protected call and turns a Lua error into a C# exception. If the
 * method has a return value, it reads that value from the slot the function occupied, and it
 * always finishes by restoring the stack to its height before the handler was pushed. The
 * overloads differ only in argument count, the push call chosen for each argument type, and how
 * the single result, if any, is converted.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
		/// <summary>
		/// Passes eight arguments to the referenced Lua function and discards anything it returns.
		/// The integers go in as Lua integers, and level_ is pushed by its runtime type.
		/// </summary>
		public void SystemVoid(int baseTradeID_,object level_,int quality_,int camp_,int isFilter,int career,int gender,int subtype)
		{
		    // The Lua state and translator are shared by every bridge of this environment, so the
		    // whole push, call and pop sequence is serialized under the environment lock. Without
		    // it, two threads could interleave pushes on one stack.
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        // Pushes the error handler and returns its absolute stack index. Every later index
		        // is relative to it. For example, with an empty stack the handler lands at 1, the
		        // function at 2 and the arguments at 3 and up.
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        // Pushes the Lua function itself directly above the handler, so it sits at errFunc
		        // + 1, which is where lua_pcall expects the callee below its arguments.
		        LuaAPI.lua_getref(L, luaReference);
				
				    LuaAPI.xlua_pushinteger(L, baseTradeID_);
				
				    // level_ is typed object, so PushAny picks the Lua representation from the
				    // runtime type of the value rather than from a fixed integer push.
				    translator.PushAny(L, level_);
				
				    LuaAPI.xlua_pushinteger(L, quality_);
				
				    LuaAPI.xlua_pushinteger(L, camp_);
				
				    LuaAPI.xlua_pushinteger(L, isFilter);
				
				    LuaAPI.xlua_pushinteger(L, career);
				
				    LuaAPI.xlua_pushinteger(L, gender);
				
				    LuaAPI.xlua_pushinteger(L, subtype);
				
		        
		        // The argument count of 8 must equal the number of values pushed above. A mismatch
		        // would make Lua treat the function or a stray value as an argument. A result
		        // count of 0 tells Lua to drop any return values.
		        int __gen_error = LuaAPI.lua_pcall(L, 8, 0, errFunc);
		        // A nonzero status means the Lua function raised an error. The handler's output is
		        // left on the stack for the environment to turn into an exception.
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        // Pops the handler and anything left above it, returning the stack to the height
		        // it had before load_error_func. In the example above, with the handler at 1, this
		        // sets the top to 0.
		        LuaAPI.lua_settop(L, errFunc - 1);
		    }
		}
		
		/// <summary>
		/// Four arguments: item_ goes by runtime type and the three integers as Lua integers. They
		/// keep the same order as the Lua function's parameters, because Lua binds arguments by
		/// position only.
		/// </summary>
		public void SystemVoid(object item_,int num_,int prise_,int tradeId_)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, item_);
				
				    LuaAPI.xlua_pushinteger(L, num_);
				
				    LuaAPI.xlua_pushinteger(L, prise_);
				
				    LuaAPI.xlua_pushinteger(L, tradeId_);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        LuaAPI.lua_settop(L, errFunc - 1);
		    }
		}
		
		/// <summary>
		/// Two integer identifiers followed by two floats. lua_pushnumber takes a double, so x and
		/// y are widened without loss before being pushed.
		/// </summary>
		public void SystemVoid(int instanceID,int scenemonID,float x,float y)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    LuaAPI.xlua_pushinteger(L, instanceID);
				
				    LuaAPI.xlua_pushinteger(L, scenemonID);
				
				    // Lua numbers are doubles here, so a float such as 1.5f arrives unchanged,
				    // while the integers above stay Lua integers.
				    LuaAPI.lua_pushnumber(L, x);
				
				    LuaAPI.lua_pushnumber(L, y);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        LuaAPI.lua_settop(L, errFunc - 1);
		    }
		}
		
		/// <summary>
		/// Round trip for a byte array. The bytes go to Lua as a string, and the string Lua returns
		/// replaces the caller's array through the ref parameter.
		/// </summary>
		public void SystemVoid(object self,ref byte[] data,uint seed)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, self);
				
				        // Pushes the byte array as a Lua string, so the Lua side sees raw bytes,
				        // not a table of numbers.
				        LuaAPI.lua_pushstring(L, data);
				
				    // seed is pushed as an unsigned integer, so values above int.MaxValue are not
				    // pushed as negative numbers the way a plain int push would do.
				    LuaAPI.xlua_pushuint(L, seed);
				
		        
		        // A result count of 1 makes Lua leave exactly one value at errFunc + 1 after the
		        // call. That slot was the function's before the call. Lua pads with nil if the
		        // function returns nothing and drops any extra results.
		        int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        // The result must be read before lua_settop below, since that call pops it.
		        // Whatever byte array lua_tobytes yields here overwrites the caller's data.
		        data = LuaAPI.lua_tobytes(L, errFunc + 1);
                
		        LuaAPI.lua_settop(L, errFunc - 1);
		    }
		}
		
		/// <summary>
		/// Ten arguments in, one object out. The object parameters go by runtime type, the two
		/// integers as Lua integers, and the Vector3 through its dedicated push.
		/// </summary>
		public CustomPopupList CustomPopupList(object atlas,object backgroundSpriteName,int depth,object font,int fontSize,object items,object parent,UnityEngine.Vector3 pos,object onItemSelect,object customParameter)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, atlas);
				
				    translator.PushAny(L, backgroundSpriteName);
				
				    LuaAPI.xlua_pushinteger(L, depth);
				
				    translator.PushAny(L, font);
				
				    LuaAPI.xlua_pushinteger(L, fontSize);
				
				    translator.PushAny(L, items);
				
				    translator.PushAny(L, parent);
				
					// A Vector3 has its own push method instead of PushAny. This method takes the
					// struct directly rather than as an object.
					translator.PushUnityEngineVector3(L, pos);
					
				    translator.PushAny(L, onItemSelect);
				
				    translator.PushAny(L, customParameter);
				
		        
		        // Ten pushes above match the count of 10. The single result lands at errFunc + 1
		        // for the conversion below.
		        int __gen_error = LuaAPI.lua_pcall(L, 10, 1, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        // GetObject converts the Lua value at the result slot to the requested CLR type,
		        // and the cast fixes the static type. This must happen before lua_settop discards
		        // the slot.
		        CustomPopupList __gen_ret = (CustomPopupList)translator.GetObject(L, errFunc + 1, typeof(CustomPopupList));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
		    }
        }
		
		/// <summary>
		/// Five arguments with no result. self leads, followed by the payload, the Vector3 position
		/// and two further objects.
		/// </summary>
		public void SystemVoid(object self,object _items,UnityEngine.Vector3 _pos,object _onItemSelect,object _customParameter)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, self);
				
				    translator.PushAny(L, _items);
				
					translator.PushUnityEngineVector3(L, _pos);
					
				    translator.PushAny(L, _onItemSelect);
				
				    translator.PushAny(L, _customParameter);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        LuaAPI.lua_settop(L, errFunc - 1);
		    }
		}
		
		/// <summary>
		/// The bool goes in as a Lua boolean, not as a number, so Lua code testing it with if sees
		/// true and false directly.
		/// </summary>
		public void SystemVoid(object self,bool _useGradient,object _itemsColorTop,object _itemsColorBottom)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, self);
				
				        LuaAPI.lua_pushboolean(L, _useGradient);
				
				    translator.PushAny(L, _itemsColorTop);
				
				    translator.PushAny(L, _itemsColorBottom);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        LuaAPI.lua_settop(L, errFunc - 1);
		    }
		}
		
		/// <summary>
		/// Mixed argument kinds: two objects by runtime type, a Lua boolean, and a float widened to
		/// a Lua number.
		/// </summary>
		public void SystemVoid(object self,object widget,bool placeAbove,float bottom)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, self);
				
				    translator.PushAny(L, widget);
				
				        LuaAPI.lua_pushboolean(L, placeAbove);
				
				    LuaAPI.lua_pushnumber(L, bottom);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        LuaAPI.lua_settop(L, errFunc - 1);
		    }
		}
		
		/// <summary>
		/// Returns a GameObject from a function called with self and an integer index. The result
		/// is converted from the single value left at errFunc + 1.
		/// </summary>
		public UnityEngine.GameObject UnityEngineGameObject(object self,int index)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, self);
				
				    LuaAPI.xlua_pushinteger(L, index);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
		    }
        }
		
		/// <summary>
		/// Calls with self only and converts the one result to an IEnumerator through the
		/// translator.
		/// </summary>
		public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, self);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
		    }
        }
		
		/// <summary>
		/// No arguments are pushed, so lua_pcall is given 0. The function at errFunc + 1 is called
		/// bare, and its one result takes its slot.
		/// </summary>
		public PadBase PadBase()
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        // The value Lua returned is converted to PadBase. If the function returned
		        // nothing, the slot holds the nil that Lua pads with.
		        PadBase __gen_ret = (PadBase)translator.GetObject(L, errFunc + 1, typeof(PadBase));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
		    }
        }
		
		/// <summary>
		/// Four objects, all pushed by runtime type. Nothing is returned, so the result count is 0.
		/// </summary>
		public void SystemVoid(object self,object yieldDelay,object inTimeAction,object onTimeAction)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, self);
				
				    translator.PushAny(L, yieldDelay);
				
				    translator.PushAny(L, inTimeAction);
				
				    translator.PushAny(L, onTimeAction);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        LuaAPI.lua_settop(L, errFunc - 1);
		    }
		}
		
		/// <summary>
		/// Same four arguments as the void overload above, but it asks Lua for one result and
		/// converts it to an IEnumerator.
		/// </summary>
		public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self,object yieldDelay,object inTimeAction,object onTimeAction)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, self);
				
				    translator.PushAny(L, yieldDelay);
				
				    translator.PushAny(L, inTimeAction);
				
				    translator.PushAny(L, onTimeAction);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
		    }
        }
		
		/// <summary>
		/// framTimes is pushed as a Lua integer between the two objects, keeping positional order
		/// with the Lua parameters.
		/// </summary>
		public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self,int framTimes,object action)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, self);
				
				    LuaAPI.xlua_pushinteger(L, framTimes);
				
				    translator.PushAny(L, action);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
		    }
        }
		
		/// <summary>
		/// Expands the array into separate Lua arguments rather than one table, so the Lua function
		/// receives self followed by one parameter per pad.
		/// </summary>
		public void SystemVoid(object self,PadBase[] pads)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, self);
				
					// Each element is pushed in array order. For three pads the stack above the
					// function holds self, pads[0], pads[1] and pads[2].
					for (int _i = 0; _i < pads.Length; ++_i) {
						translator.Push(L, pads[_i]);
					}
					
		        
		        // The argument count follows the array length. With three pads this is 1 + 3 = 4,
		        // and with an empty array only self is passed.
		        int __gen_error = LuaAPI.lua_pcall(L, 1 + pads.Length, 0, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        LuaAPI.lua_settop(L, errFunc - 1);
		    }
		}
		
		/// <summary>
		/// The Rect is pushed through the translator's Push overload for its declared type instead
		/// of PushAny.
		/// </summary>
		public void SystemVoid(object self,UnityEngine.Rect value)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, self);
				
				    translator.Push(L, value);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        LuaAPI.lua_settop(L, errFunc - 1);
		    }
		}
		
		/// <summary>
		/// Self, a Lua boolean and an integer, with no result.
		/// </summary>
		public void SystemVoid(object self,bool isShow,int type)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, self);
				
				        LuaAPI.lua_pushboolean(L, isShow);
				
				    LuaAPI.xlua_pushinteger(L, type);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        LuaAPI.lua_settop(L, errFunc - 1);
		    }
		}
		
		/// <summary>
		/// Sends a key/value pair as one argument and reads the single result as a Lua truth value.
		/// </summary>
		public bool SystemBoolean(System.Collections.Generic.KeyValuePair<PadBase,int> formInstance)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    // The pair is pushed through Push with its declared generic type, so it
				    // reaches Lua as a single value rather than as two arguments.
				    translator.Push(L, formInstance);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        // lua_toboolean follows Lua truthiness: nil and false give false, and every other
		        // value, including 0, gives true. A function that returns nothing therefore yields
		        // false.
		        bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
		    }
        }
		
		/// <summary>
		/// Same argument as the boolean overload above, but the result is read as a number.
		/// </summary>
		public float SystemSingle(System.Collections.Generic.KeyValuePair<PadBase,int> formInstance)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.Push(L, formInstance);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        // lua_tonumber yields a double, which is narrowed to float. A Lua number such as
		        // 0.1 comes back as the nearest float, not the exact double.
		        float __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
		    }
        }
		
		/// <summary>
		/// Takes the pair and returns a PadBase converted from the Lua result.
		/// </summary>
		public PadBase PadBase(System.Collections.Generic.KeyValuePair<PadBase,int> dic)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.Push(L, dic);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        PadBase __gen_ret = (PadBase)translator.GetObject(L, errFunc + 1, typeof(PadBase));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
		    }
        }
		
		/// <summary>
		/// Takes the pair and reads the Lua result through xlua_tointeger.
		/// </summary>
		public int SystemInt32(System.Collections.Generic.KeyValuePair<PadBase,int> dic)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.Push(L, dic);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
		    }
        }
		
		/// <summary>
		/// Two objects in, pushed by runtime type, and the result converted to UnityEngine.Object.
		/// </summary>
		public UnityEngine.Object UnityEngineObject(object self,object key)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, self);
				
				    translator.PushAny(L, key);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        UnityEngine.Object __gen_ret = (UnityEngine.Object)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Object));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
		    }
        }
		
		/// <summary>
		/// Calls with no arguments and returns the Lua result converted to BackGroundDownLoad.
		/// </summary>
		public BackGroundDownLoad BackGroundDownLoad()
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        BackGroundDownLoad __gen_ret = (BackGroundDownLoad)translator.GetObject(L, errFunc + 1, typeof(BackGroundDownLoad));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
		    }
        }
		
		/// <summary>
		/// Calls with self and one item, and returns the result as an IEnumerator.
		/// </summary>
		public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self,object item)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, self);
				
				    translator.PushAny(L, item);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
		    }
        }
		
		/// <summary>
		/// Calls with no arguments and returns the result converted to ConfirmDialogUpdate.
		/// </summary>
		public ConfirmDialogUpdate ConfirmDialogUpdate()
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        ConfirmDialogUpdate __gen_ret = (ConfirmDialogUpdate)translator.GetObject(L, errFunc + 1, typeof(ConfirmDialogUpdate));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
		    }
        }
		
		/// <summary>
		/// Five objects in order: self, title, content, confirm text and confirm action. No result
		/// is requested.
		/// </summary>
		public void SystemVoid(object self,object title,object content,object confirmText,object confirmAction)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, self);
				
				    translator.PushAny(L, title);
				
				    translator.PushAny(L, content);
				
				    translator.PushAny(L, confirmText);
				
				    translator.PushAny(L, confirmAction);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        LuaAPI.lua_settop(L, errFunc - 1);
		    }
		}
		
		/// <summary>
		/// Extends the five-argument form with cancel text and cancel action, so the count rises to
		/// 7.
		/// </summary>
		public void SystemVoid(object self,object title,object content,object confirmText,object confirmAction,object cancelText,object cancelAction)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, self);
				
				    translator.PushAny(L, title);
				
				    translator.PushAny(L, content);
				
				    translator.PushAny(L, confirmText);
				
				    translator.PushAny(L, confirmAction);
				
				    translator.PushAny(L, cancelText);
				
				    translator.PushAny(L, cancelAction);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 7, 0, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        LuaAPI.lua_settop(L, errFunc - 1);
		    }
		}
		
		/// <summary>
		/// Calls with self and converts the single result to a generic List of
		/// GameFileVersionConfig through the translator.
		/// </summary>
		public System.Collections.Generic.List<GameFileVersionConfig> SystemCollectionsGenericList_1GameFileVersionConfig(object self)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, self);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        System.Collections.Generic.List<GameFileVersionConfig> __gen_ret = (System.Collections.Generic.List<GameFileVersionConfig>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameFileVersionConfig>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
		    }
        }
		
		/// <summary>
		/// Calls with three objects and reads the result as a Lua truth value, so nil or false give
		/// false.
		/// </summary>
		public bool SystemBoolean(object self,object path,object bytes)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, self);
				
				    translator.PushAny(L, path);
				
				    translator.PushAny(L, bytes);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
		    }
        }
		
		/// <summary>
		/// Calls with one object and converts the result to the IPlatformUpdate interface type.
		/// </summary>
		public IPlatformUpdate IPlatformUpdate(object platfrom)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, platfrom);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        IPlatformUpdate __gen_ret = (IPlatformUpdate)translator.GetObject(L, errFunc + 1, typeof(IPlatformUpdate));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
		    }
        }
		
		/// <summary>
		/// The enum value is pushed with Push using its declared type, and the Lua result is read
		/// back with lua_tostring.
		/// </summary>
		public string SystemString(object self,LanguageType type)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, self);
				
				    translator.Push(L, type);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        // The string is read from the result slot before lua_settop pops it.
		        string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
		    }
        }
		
		/// <summary>
		/// Calls with self and a value of the nested Step enum, pushed through its typed Push
		/// overload. No result is requested.
		/// </summary>
		public void SystemVoid(object self,UpdateStep_Base.Step step)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, self);
				
				    translator.Push(L, step);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        LuaAPI.lua_settop(L, errFunc - 1);
		    }
		}
		
		/// <summary>
		/// Calls with self and a Lua boolean, and returns the result converted to an IEnumerator.
		/// </summary>
		public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self,bool isShow)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, self);
				
				        LuaAPI.lua_pushboolean(L, isShow);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
		    }
        }
		
		/// <summary>
		/// Same leading five arguments as the confirm overload, plus str_logContent as a sixth.
		/// </summary>
		public void SystemVoid(object self,object title,object content,object confirmText,object confirmAction,object str_logContent)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, self);
				
				    translator.PushAny(L, title);
				
				    translator.PushAny(L, content);
				
				    translator.PushAny(L, confirmText);
				
				    translator.PushAny(L, confirmAction);
				
				    translator.PushAny(L, str_logContent);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        LuaAPI.lua_settop(L, errFunc - 1);
		    }
		}
		
		/// <summary>
		/// add is a float widened to a Lua number and placed between the two objects.
		/// </summary>
		public void SystemVoid(object self,float add,object desc)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, self);
				
				    LuaAPI.lua_pushnumber(L, add);
				
				    translator.PushAny(L, desc);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        LuaAPI.lua_settop(L, errFunc - 1);
		    }
		}
		
		/// <summary>
		/// Calls with one object and an integer, and converts the single result to an array of
		/// GameFileVersionConfig.
		/// </summary>
		public GameFileVersionConfig[] GameFileVersionConfig__(object bytes,int local)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.L;
		        var translator = luaEnv.translator;
		        int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		        LuaAPI.lua_getref(L, luaReference);
				
				    translator.PushAny(L, bytes);
				
				    LuaAPI.xlua_pushinteger(L, local);
				
		        
		        int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
		        if (__gen_error != 0)
		            luaEnv.ThrowExceptionFromError(errFunc - 1);
		        GameFileVersionConfig[] __gen_ret = (GameFileVersionConfig[])translator.GetObject(L, errFunc + 1, typeof(GameFileVersionConfig[]));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
		    }
        }
		
		
    }
}
