/*
 * Each method calls one Lua function, held by luaReference in the owning LuaEnv, with a fixed
 * argument list, and converts at most one result back to C#. Every body follows the same protocol
 * under luaEnv.luaEnvLock. It pushes the error handler from errorFuncRef, then the referenced
 * function, then the arguments using the matching LuaDLL or ObjectTranslator call. It then runs
 * lua_pcall, turns a nonzero status into an exception through ThrowExceptionFromError, reads any
 * result from the slot just above the handler, and resets the stack to its height before the call.
 * Overloads differ only in argument types, argument count and how the result is read, so a change
 * to the protocol has to be repeated in every method.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace XLua
{
	public partial class DelegateBridge : DelegateBridgeBase
	{
		/// <summary>
		/// Shared static lock object; the calls below synchronize on luaEnv.luaEnvLock rather than
		/// on this one.
		/// </summary>
		public static System.Object DelegateBridgeLock = new System.Object();
		internal static bool Gen_Flag = false;
		/// <summary>
		/// With an explicit static constructor, this runs before any static member is first read,
		/// so any read of Gen_Flag through the class sees true even though its initializer sets
		/// false.
		/// </summary>
		static DelegateBridge()
		{
			Gen_Flag = true;
		}
		
		/// <summary>
		/// Hands the Lua reference and the environment to the base constructor; nothing else is set
		/// here.
		/// </summary>
		public DelegateBridge(int reference, LuaEnv luaenv): base(reference, luaenv)
		{
		}
		
		/// <summary>
		/// Zero arguments, no result, and the template for every method below. Trace it with an
		/// empty stack: the handler lands at index 1, so errFunc is 1. The function goes to index
		/// 2, lua_pcall(L, 0, 0, 1) pops it, and lua_settop(L, 0) leaves the stack empty again.
		/// </summary>
		public void SystemVoid()
		{
			// Holding the environment lock across the whole push, call and pop sequence keeps
			// another thread from pushing onto the same lua_State in between, which would shift
			// every index computed from errFunc.
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    // The returned value is the stack index of the handler. The code treats errFunc -
			    // 1 as the height before this call and errFunc + 1 as the slot where the function,
			    // and later the first result, sits.
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    // Pushed after the handler so the handler stays below the function and survives
			    // lua_pcall, which only removes the function and its arguments.
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    
			    
			    
			    
			    
			    // Protected call: pops the function and its 0 arguments, runs the handler at
			    // errFunc on a runtime error, and reports the failure as a nonzero status instead
			    // of unwinding through C#.
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 0, errFunc);
			    // If ThrowExceptionFromError throws, the lua_settop below is skipped, so it is
			    // given the pre-call height errFunc - 1.
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    // Drops the handler and anything left above it, so a successful call leaves the
			    // stack exactly as it found it; without this, each call would leave at least the
			    // handler behind.
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// A C# bool maps directly to a Lua boolean, so this overload needs no translator.
		/// </summary>
		public void SystemVoid(System.Boolean obj)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    LuaDLL.Lua.lua_pushboolean(L, obj);
			    
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Class-typed arguments such as GuiBagItem go through the environment's ObjectTranslator,
		/// which is fetched only in the overloads that need it.
		/// </summary>
		public void SystemVoid(GuiBagItem obj)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    // Pushed after the function so it becomes the first argument; the count of 1
			    // passed to lua_pcall covers exactly this value.
			    translator.Push(L, obj);
			    
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Same one-argument, no-result shape as the GuiBagItem overload; only the parameter type
		/// differs.
		/// </summary>
		public void SystemVoid(template_main_team obj)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.Push(L, obj);
			    
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// lua_pushnumber takes a double, so the float is widened. For example, 0.1f arrives in Lua
		/// as 0.100000001490116..., not 0.1.
		/// </summary>
		public void SystemVoid(System.Single obj)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    
			    LuaDLL.Lua.lua_pushnumber(L, obj);
			    
			    
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Int32 is pushed with xlua_pushinteger rather than lua_pushnumber, so it goes in as an
		/// integer push instead of a floating number.
		/// </summary>
		public void SystemVoid(System.Int32 obj)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    
			    LuaDLL.Lua.xlua_pushinteger(L, obj);
			    
			    
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// A SimpleJSON.JSONNode argument goes through the translator's typed Push like the other
		/// class-typed overloads.
		/// </summary>
		public void SystemVoid(SimpleJSON.JSONNode obj)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.Push(L, obj);
			    
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Arguments are pushed in parameter order, so arg1 becomes the Lua function's first
		/// parameter. The count of 2 given to lua_pcall must equal the number of pushes.
		/// </summary>
		public void SystemVoid(System.String arg1, System.UInt32 arg2)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    
			    LuaDLL.Lua.lua_pushstring(L, arg1);
			    // UInt32 has its own push call; sending it through xlua_pushinteger would need a
			    // cast to int that turns 4000000000 into -294967296.
			    LuaDLL.Lua.xlua_pushuint(L, arg2);
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Mixes a primitive push and a translator push; the order of the two pushes, not the order
		/// the translator is fetched, sets the Lua parameter order.
		/// </summary>
		public void SystemVoid(System.UInt32 arg1, clan_base_info arg2)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    LuaDLL.Lua.xlua_pushuint(L, arg1);
			    translator.Push(L, arg2);
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// A UnityEngine.GameObject argument goes through the translator's typed Push, as in the
		/// other class-typed overloads.
		/// </summary>
		public void SystemVoid(UnityEngine.GameObject obj)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.Push(L, obj);
			    
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Same shape as the GameObject overload, for a ModePanel argument.
		/// </summary>
		public void SystemVoid(ModePanel obj)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.Push(L, obj);
			    
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// The parameter's static type is System.Object, so PushAny is used instead of a typed
		/// Push.
		/// </summary>
		public void SystemVoid(System.Object self)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, self);
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// No arguments, one result. Asking lua_pcall for exactly 1 result makes Lua pad with nil
		/// or drop extras, so errFunc + 1 always holds one value to read.
		/// </summary>
		public APP APP()
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    
			    // Read before lua_settop, because resetting the top to errFunc - 1 discards the
			    // slot at errFunc + 1; the value is converted by GetObject and then cast to APP.
			    APP __gen_ret = (APP)translator.GetObject(L, errFunc + 1, typeof(APP));
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			    return __gen_ret;
			}
		}
		
		/// <summary>
		/// Same shape as APP(), converting the single result to DebugTrace instead.
		/// </summary>
		public DebugTrace DebugTrace()
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    
			    DebugTrace __gen_ret = (DebugTrace)translator.GetObject(L, errFunc + 1, typeof(DebugTrace));
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			    return __gen_ret;
			}
		}
		
		/// <summary>
		/// Two PushAny arguments in the order t, then tag; there is no result.
		/// </summary>
		public void SystemVoid(System.Object t, System.Object tag)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, t);
			    translator.PushAny(L, tag);
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// A value type in and out. The translator's Vector3-specific push and Get calls are used
		/// instead of PushAny and GetObject.
		/// </summary>
		public UnityEngine.Vector3 UnityEngineVector3(UnityEngine.Vector3 pos)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushUnityEngineVector3(L, pos);
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    
			    // Get writes the converted result through the out parameter; like every result
			    // read, it has to happen before lua_settop removes the value.
			    UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			    return __gen_ret;
			}
		}
		
		/// <summary>
		/// Five arguments pushed in declaration order. Only cid uses a primitive push; the rest go
		/// through PushAny.
		/// </summary>
		public void SystemVoid(System.Object self, System.Object cardid, System.Object cardname, System.UInt32 cid, System.Object cb)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, self);
			    translator.PushAny(L, cardid);
			    translator.PushAny(L, cardname);
			    LuaDLL.Lua.xlua_pushuint(L, cid);
			    translator.PushAny(L, cb);
			    
			    
			    // The count of 5 must stay equal to the pushes above, because lua_pcall takes its
			    // arguments as the top 5 values of the stack.
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Three PushAny arguments in the order self, param, cb; there is no result.
		/// </summary>
		public void SystemVoid(System.Object self, System.Object param, System.Object cb)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, self);
			    translator.PushAny(L, param);
			    translator.PushAny(L, cb);
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// self, then two unsigned values through xlua_pushuint, then cb: four arguments and no
		/// result.
		/// </summary>
		public void SystemVoid(System.Object self, System.UInt32 cid, System.UInt32 tp, System.Object cb)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, self);
			    LuaDLL.Lua.xlua_pushuint(L, cid);
			    LuaDLL.Lua.xlua_pushuint(L, tp);
			    translator.PushAny(L, cb);
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Ten arguments and one result. The push order below is the Lua parameter order, so the
		/// three booleans stay interleaved with the object pushes exactly as declared.
		/// </summary>
		public System.Collections.Generic.IEnumerator<UnityEngine.WWW> SystemCollectionsGenericIEnumerator_1UnityEngineWWW(System.Object self, System.Object query, System.Object param, System.Object cb, System.Object rcvDataFmt, System.Boolean needUid, System.Boolean rcvJSONHandler, System.Object url, System.Boolean needSid, System.Object failCb)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, self);
			    translator.PushAny(L, query);
			    translator.PushAny(L, param);
			    translator.PushAny(L, cb);
			    translator.PushAny(L, rcvDataFmt);
			    LuaDLL.Lua.lua_pushboolean(L, needUid);
			    LuaDLL.Lua.lua_pushboolean(L, rcvJSONHandler);
			    translator.PushAny(L, url);
			    LuaDLL.Lua.lua_pushboolean(L, needSid);
			    translator.PushAny(L, failCb);
			    
			    // lua_pcall takes the top 10 values as arguments, so this count must equal the
			    // pushes from self to failCb.
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 10, 1, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    
			    System.Collections.Generic.IEnumerator<UnityEngine.WWW> __gen_ret = (System.Collections.Generic.IEnumerator<UnityEngine.WWW>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.IEnumerator<UnityEngine.WWW>));
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			    return __gen_ret;
			}
		}
		
		/// <summary>
		/// Seven-argument variant without param, url and needSid; the result is read and cast the
		/// same way.
		/// </summary>
		public System.Collections.Generic.IEnumerator<UnityEngine.WWW> SystemCollectionsGenericIEnumerator_1UnityEngineWWW(System.Object self, System.Object query, System.Object cb, System.Object rcvDataFmt, System.Boolean needUid, System.Boolean rcvJSONHandler, System.Object failCb)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, self);
			    translator.PushAny(L, query);
			    translator.PushAny(L, cb);
			    translator.PushAny(L, rcvDataFmt);
			    LuaDLL.Lua.lua_pushboolean(L, needUid);
			    LuaDLL.Lua.lua_pushboolean(L, rcvJSONHandler);
			    translator.PushAny(L, failCb);
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 1, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    
			    System.Collections.Generic.IEnumerator<UnityEngine.WWW> __gen_ret = (System.Collections.Generic.IEnumerator<UnityEngine.WWW>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.IEnumerator<UnityEngine.WWW>));
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			    return __gen_ret;
			}
		}
		
		/// <summary>
		/// One PushAny argument and one boolean result.
		/// </summary>
		public System.Boolean SystemBoolean(System.Object self)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, self);
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    
			    // lua_toboolean follows Lua truthiness: nil and false give false, and any other
			    // value, including 0, gives true.
			    System.Boolean __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			    return __gen_ret;
			}
		}
		
		/// <summary>
		/// self, then an integer, then a boolean result read under the same truthiness rule.
		/// </summary>
		public System.Boolean SystemBoolean(System.Object self, System.Int32 SkillID)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, self);
			    LuaDLL.Lua.xlua_pushinteger(L, SkillID);
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    
			    System.Boolean __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			    return __gen_ret;
			}
		}
		
		/// <summary>
		/// self and an integer in; the single result is converted through GetObject and cast to
		/// skillsInfo.
		/// </summary>
		public skillsInfo skillsInfo(System.Object self, System.Int32 skillid)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, self);
			    LuaDLL.Lua.xlua_pushinteger(L, skillid);
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    
			    skillsInfo __gen_ret = (skillsInfo)translator.GetObject(L, errFunc + 1, typeof(skillsInfo));
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			    return __gen_ret;
			}
		}
		
		/// <summary>
		/// self and an integer in; an integer out.
		/// </summary>
		public System.Int32 SystemInt32(System.Object self, System.Int32 StudyLv)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, self);
			    LuaDLL.Lua.xlua_pushinteger(L, StudyLv);
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    
			    // Reads the one requested result at errFunc + 1; a Lua function that returns
			    // nothing still leaves nil there, because the result count was fixed at 1.
			    System.Int32 __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			    return __gen_ret;
			}
		}
		
		/// <summary>
		/// One PushAny argument and an integer result read with xlua_tointeger.
		/// </summary>
		public System.Int32 SystemInt32(System.Object self)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, self);
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    
			    System.Int32 __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			    return __gen_ret;
			}
		}
		
		/// <summary>
		/// Integers are pushed in the order newSkillID, then oldSkillID, after self: three
		/// arguments and no result.
		/// </summary>
		public void SystemVoid(System.Object self, System.Int32 newSkillID, System.Int32 oldSkillID)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, self);
			    LuaDLL.Lua.xlua_pushinteger(L, newSkillID);
			    LuaDLL.Lua.xlua_pushinteger(L, oldSkillID);
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// self and one integer; there is no result.
		/// </summary>
		public void SystemVoid(System.Object self, System.Int32 SkillID)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, self);
			    LuaDLL.Lua.xlua_pushinteger(L, SkillID);
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// A KeyValuePair&lt;int, int&gt; argument with an integer result.
		/// </summary>
		public System.Int32 SystemInt32(System.Collections.Generic.KeyValuePair<System.Int32, System.Int32> o)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    // The struct goes through the translator's typed Push rather than PushAny.
			    translator.Push(L, o);
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    
			    System.Int32 __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			    return __gen_ret;
			}
		}
		
		/// <summary>
		/// The unsigned type is pushed first and info second: two arguments and no result.
		/// </summary>
		public void SystemVoid(System.UInt32 type, System.Object info)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    LuaDLL.Lua.xlua_pushuint(L, type);
			    translator.PushAny(L, info);
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// One PushAny argument and a string result.
		/// </summary>
		public System.String SystemString(System.Object dict)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, dict);
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    
			    // lua_tostring reads the result before lua_settop removes it.
			    System.String __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			    return __gen_ret;
			}
		}
		
		/// <summary>
		/// The argument is primitive and the result is read with lua_tostring, so this overload
		/// never fetches the translator.
		/// </summary>
		public System.String SystemString(System.UInt32 x)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    LuaDLL.Lua.xlua_pushuint(L, x);
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    
			    System.String __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			    return __gen_ret;
			}
		}
		
		/// <summary>
		/// raw is pushed first, then each element of rest as its own Lua argument.
		/// </summary>
		public System.String SystemString(System.Object raw, System.String[] rest)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, raw);
			    
			    // Each string becomes a separate argument. For example, rest of {"a", "b"} gives
			    // three arguments: raw, "a" and "b".
			    for (int __gen_i = 0; __gen_i < rest.Length; __gen_i++)
			    {
			        LuaDLL.Lua.lua_pushstring(L, rest[__gen_i]);
			    }
			    
			    
			    // The argument count is computed from the array so it matches the loop; an empty
			    // rest calls the function with raw alone, which is 1 argument.
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + rest.Length, 1, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    
			    System.String __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			    return __gen_ret;
			}
		}
		
		/// <summary>
		/// path, then content, then a boolean result read with Lua truthiness.
		/// </summary>
		public System.Boolean SystemBoolean(System.Object path, System.Object content)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, path);
			    translator.PushAny(L, content);
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    
			    System.Boolean __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			    return __gen_ret;
			}
		}
		
		/// <summary>
		/// Three PushAny arguments and a string result.
		/// </summary>
		public System.String SystemString(System.Object self, System.Object temp, System.Object prefix)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, self);
			    translator.PushAny(L, temp);
			    translator.PushAny(L, prefix);
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    
			    System.String __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			    return __gen_ret;
			}
		}
		
		/// <summary>
		/// Four arguments: self, an integer, a Color and a float, which is widened to double by
		/// lua_pushnumber.
		/// </summary>
		public void SystemVoid(System.Object self, System.Int32 obj, UnityEngine.Color c, System.Single stayDuration)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, self);
			    LuaDLL.Lua.xlua_pushinteger(L, obj);
			    // Color uses the translator's Color-specific push rather than PushAny.
			    translator.PushUnityEngineColor(L, c);
			    LuaDLL.Lua.lua_pushnumber(L, stayDuration);
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// One PushAny argument; the result is converted through GetObject and cast to
		/// BaseController.
		/// </summary>
		public BaseController BaseController(System.Object self)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, self);
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    
			    BaseController __gen_ret = (BaseController)translator.GetObject(L, errFunc + 1, typeof(BaseController));
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			    return __gen_ret;
			}
		}
		
		/// <summary>
		/// self, then a Lua boolean: two arguments and no result.
		/// </summary>
		public void SystemVoid(System.Object self, System.Boolean bFlag)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, self);
			    LuaDLL.Lua.lua_pushboolean(L, bFlag);
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// self followed by four integers in the order hp, maxhp, hd, maxhd, which makes 5
		/// arguments.
		/// </summary>
		public void SystemVoid(System.Object self, System.Int32 hp, System.Int32 maxhp, System.Int32 hd, System.Int32 maxhd)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, self);
			    LuaDLL.Lua.xlua_pushinteger(L, hp);
			    LuaDLL.Lua.xlua_pushinteger(L, maxhp);
			    LuaDLL.Lua.xlua_pushinteger(L, hd);
			    LuaDLL.Lua.xlua_pushinteger(L, maxhd);
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// self, then an ObjectType value: two arguments and no result.
		/// </summary>
		public void SystemVoid(System.Object self, ObjectType type)
		{
			lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.L;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			    
			    ObjectTranslator translator = luaEnv.translator;
			    LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, self);
			    // ObjectType goes through the translator's typed Push rather than PushAny.
			    translator.Push(L, type);
			    
			    
			    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
			    if (__gen_error != 0)
			        luaEnv.ThrowExceptionFromError(errFunc - 1);
			    
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
	}
}
