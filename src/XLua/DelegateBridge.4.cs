/*
 * Lets C# code call one Lua function through typed methods, each named after its C# return type,
 * so several overloads share a name and differ only in parameters. Each method takes the
 * environment lock, pushes an error handler, the referenced Lua function and the converted
 * arguments onto the shared Lua stack, then runs a protected call. It reads the results back at
 * fixed offsets from the handler's slot and resets the stack to its height on entry. All methods
 * share the bridge's Lua state, error handler reference and function reference, so the lock keeps
 * their stack index arithmetic consistent.
 */
using System;
using System.Collections.Generic;
using XLua;
using System.Collections;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with an arbitrary object and a float and returns its single
        /// result as an Int32; the steps below are repeated almost unchanged by every other method
        /// here.
        /// </summary>
        public Int32 SystemInt32(object pro_, float levelOfRate)
        {
			// Every method works on the one Lua state of luaEnv, so the lock is held from the
			// first push to the final settop; two threads pushing onto the same stack at once
			// would shift the slots that errFunc + 1 and errFunc - 1 point to.
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				// Pushes the error handler stored under errorFuncRef and keeps the stack index it
				// landed on; the later reads and the reset are all computed relative to this
				// index.
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				// Pushes the Lua value held under luaReference, the function this bridge calls,
				// directly above the error handler.
				LuaDLL.Lua.lua_getref(L, luaReference);
				// PushAny chooses the Lua representation from the object's runtime type, because
				// the parameter is declared only as object.
				translator.PushAny(L, pro_);
				// A C# float is pushed as a Lua number, which widens it to double without losing
				// precision.
				LuaDLL.Lua.lua_pushnumber(L, levelOfRate);
				
				// Runs the call with 2 arguments and asks for exactly 1 result, using the handler
				// at errFunc for errors; pcall consumes the function and its arguments, so the
				// result takes the function's old slot at errFunc + 1.
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// Worked example: with 3 values already on the stack, the handler lands at 4, the
				// function at 5 and the arguments at 6 and 7; after the call the single result
				// sits at 5, which is errFunc + 1.
				Int32 __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                // Dropping back to errFunc - 1 removes both the result and the error handler, so
                // in the example above the stack returns to height 3, as it was on entry.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and a delay in seconds to Lua and casts the returned value to
        /// IEnumerator through the translator.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object action, float delaySeconds)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, action);
				LuaDLL.Lua.lua_pushnumber(L, delaySeconds);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// GetObject converts the Lua value at the result slot toward the requested type;
				// the cast then gives it the declared C# type.
				System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                // The result has already been copied into a C# variable, so popping its Lua slot
                // here does not affect the returned value.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Overload of SystemInt32 that takes two Vector3 values instead of an object and a float;
        /// the C# compiler picks between them by argument types.
        /// </summary>
        public Int32 SystemInt32(UnityEngine.Vector3 v3Target, UnityEngine.Vector3 v3Start)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				// Vector3 has its own push routine on the translator, used here instead of PushAny
				// for both positions.
				translator.PushUnityEngineVector3(L, v3Target);
				// Arguments are pushed in parameter order, so the Lua function receives v3Target
				// first and v3Start second.
				translator.PushUnityEngineVector3(L, v3Start);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The Lua result is read as an integer, the same way as in the first SystemInt32
				// overload.
				Int32 __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls Lua with an object first and an integer model id, and returns the result as a
        /// PlayerAndEquipModel.
        /// </summary>
        public PlayerAndEquipModel PlayerAndEquipModel(object self, Int32 modelId)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				// Int32 values go through xlua_pushinteger rather than lua_pushnumber, so Lua sees
				// them as integers instead of floats.
				LuaDLL.Lua.xlua_pushinteger(L, modelId);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				PlayerAndEquipModel __gen_ret = (PlayerAndEquipModel)translator.GetObject(L, errFunc + 1, typeof(PlayerAndEquipModel));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends two objects to Lua and returns the result as a byte array read straight from the
        /// Lua stack, with no translator cast involved.
        /// </summary>
        public byte[] SystemByte__(object self, object textAsset)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				translator.PushAny(L, textAsset);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// lua_tobytes reads the result slot directly as bytes instead of going through
				// GetObject.
				byte[] __gen_ret = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends two objects, both pushed with PushAny, and casts the Lua result to ArtRes.
        /// </summary>
        public ArtRes ArtRes(object self, object name)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				translator.PushAny(L, name);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				ArtRes __gen_ret = (ArtRes)translator.GetObject(L, errFunc + 1, typeof(ArtRes));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same object-plus-integer calling pattern as the earlier lookups, casting the single
        /// result to Skill.
        /// </summary>
        public Skill Skill(object self, Int32 id)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				LuaDLL.Lua.xlua_pushinteger(L, id);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				Skill __gen_ret = (Skill)translator.GetObject(L, errFunc + 1, typeof(Skill));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and an integer id to Lua and casts the returned value to
        /// ShakeParamConfig.
        /// </summary>
        public ShakeParamConfig ShakeParamConfig(object self, Int32 id)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				LuaDLL.Lua.xlua_pushinteger(L, id);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				ShakeParamConfig __gen_ret = (ShakeParamConfig)translator.GetObject(L, errFunc + 1, typeof(ShakeParamConfig));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and an integer id to Lua and casts the returned value to Rechargeinfo.
        /// </summary>
        public Rechargeinfo Rechargeinfo(object self, Int32 id)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				LuaDLL.Lua.xlua_pushinteger(L, id);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				Rechargeinfo __gen_ret = (Rechargeinfo)translator.GetObject(L, errFunc + 1, typeof(Rechargeinfo));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and an integer id to Lua and casts the returned value to
        /// CameraViewParamConfig.
        /// </summary>
        public CameraViewParamConfig CameraViewParamConfig(object self, Int32 id)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				LuaDLL.Lua.xlua_pushinteger(L, id);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				CameraViewParamConfig __gen_ret = (CameraViewParamConfig)translator.GetObject(L, errFunc + 1, typeof(CameraViewParamConfig));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Both arguments are pushed with PushAny, so atlasName reaches Lua in whatever form its
        /// runtime type maps to; the result is cast to AtlasCtrlConfig.
        /// </summary>
        public AtlasCtrlConfig AtlasCtrlConfig(object self, object atlasName)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				translator.PushAny(L, atlasName);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				AtlasCtrlConfig __gen_ret = (AtlasCtrlConfig)translator.GetObject(L, errFunc + 1, typeof(AtlasCtrlConfig));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes two integers after the object, so the protected call below is told there are 3
        /// arguments instead of 2.
        /// </summary>
        public HeadColorConifg HeadColorConifg(object self, Int32 job, Int32 colorid)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				LuaDLL.Lua.xlua_pushinteger(L, job);
				LuaDLL.Lua.xlua_pushinteger(L, colorid);
				
				// The argument count must match the pushes exactly: one object plus two integers
				// gives 3, and a wrong count would make pcall treat a different stack slot as the
				// function.
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				HeadColorConifg __gen_ret = (HeadColorConifg)translator.GetObject(L, errFunc + 1, typeof(HeadColorConifg));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a generic List of MapCacheConfig built by the translator from the Lua result;
        /// the call itself is the usual object-plus-integer pattern.
        /// </summary>
        public System.Collections.Generic.List<MapCacheConfig> SystemCollectionsGenericList_1MapCacheConfig(object self, Int32 mapid)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				LuaDLL.Lua.xlua_pushinteger(L, mapid);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The requested type passed to GetObject is the closed generic List type, matching
				// the cast on the same line.
				System.Collections.Generic.List<MapCacheConfig> __gen_ret = (System.Collections.Generic.List<MapCacheConfig>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<MapCacheConfig>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and an integer id to Lua and casts the returned value to CameraCurve.
        /// </summary>
        public CameraCurve CameraCurve(object self, Int32 id)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				LuaDLL.Lua.xlua_pushinteger(L, id);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				CameraCurve __gen_ret = (CameraCurve)translator.GetObject(L, errFunc + 1, typeof(CameraCurve));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and an integer id to Lua and casts the returned value to
        /// TimeScaleCurve.
        /// </summary>
        public TimeScaleCurve TimeScaleCurve(object self, Int32 id)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				LuaDLL.Lua.xlua_pushinteger(L, id);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				TimeScaleCurve __gen_ret = (TimeScaleCurve)translator.GetObject(L, errFunc + 1, typeof(TimeScaleCurve));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and an integer type value to Lua and casts the returned value to
        /// LockBossCameraConfig.
        /// </summary>
        public LockBossCameraConfig LockBossCameraConfig(object self, Int32 type)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				LuaDLL.Lua.xlua_pushinteger(L, type);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LockBossCameraConfig __gen_ret = (LockBossCameraConfig)translator.GetObject(L, errFunc + 1, typeof(LockBossCameraConfig));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three arguments, the object and then two integers in the order ID, Index, with the
        /// result cast to GuildData.
        /// </summary>
        public GuildData GuildData(object self, Int32 ID, Int32 Index)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				LuaDLL.Lua.xlua_pushinteger(L, ID);
				LuaDLL.Lua.xlua_pushinteger(L, Index);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				GuildData __gen_ret = (GuildData)translator.GetObject(L, errFunc + 1, typeof(GuildData));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and an integer level to Lua and casts the returned value to
        /// SystemSettingConfig.
        /// </summary>
        public SystemSettingConfig SystemSettingConfig(object self, Int32 level)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				LuaDLL.Lua.xlua_pushinteger(L, level);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				SystemSettingConfig __gen_ret = (SystemSettingConfig)translator.GetObject(L, errFunc + 1, typeof(SystemSettingConfig));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three arguments, the object followed by id and index as integers, with the result cast
        /// to OpenSystemPageData.
        /// </summary>
        public OpenSystemPageData OpenSystemPageData(object self, Int32 id, Int32 index)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				LuaDLL.Lua.xlua_pushinteger(L, id);
				LuaDLL.Lua.xlua_pushinteger(L, index);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				OpenSystemPageData __gen_ret = (OpenSystemPageData)translator.GetObject(L, errFunc + 1, typeof(OpenSystemPageData));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Spreads the enum array into separate Lua arguments after the object instead of passing
        /// it as one table; the array must not be null because its Length is read while pushing.
        /// </summary>
        public bool SystemBoolean(object self, eBagItemClassifyType[] classifyTypes)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				// Each element is pushed through the translator's Push, so the Lua function
				// receives self followed by one argument per array entry in array order.
				for (int _i = 0; _i < classifyTypes.Length; ++_i)
				{
					translator.Push(L, classifyTypes[_i]);
				}
				
				// The argument count is computed at run time: self plus one per element, so an
				// array of 3 gives 4 arguments and an empty array gives just 1.
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + classifyTypes.Length, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// lua_toboolean follows Lua truth rules: only nil and false read as false, and any
				// other result, including 0, reads as true.
				bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The only argument is an integer, so this method never fetches the translator; its stack
        /// handling is otherwise the same as the others.
        /// </summary>
        public bool SystemBoolean(Int32 itemId)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				LuaDLL.Lua.xlua_pushinteger(L, itemId);
				
				// One argument in and one result out, read at errFunc + 1 as in every
				// single-result method.
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls Lua for its effect only, passing an object, two enum values and an integer, and
        /// returns nothing.
        /// </summary>
        public void SystemVoid(object self, eAiConditionType type, eMonsterAiParam param1, Int32 param2)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				// Enum values are pushed through the translator's Push instead of PushAny, one
				// call per enum argument in parameter order.
				translator.Push(L, type);
				translator.Push(L, param1);
				LuaDLL.Lua.xlua_pushinteger(L, param2);
				
				// Requesting 0 results means nothing is left above the handler after a successful
				// call.
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// Even with no results, the error handler pushed at the start is still on the
				// stack, so this reset is still needed to return to the entry height.
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
			}
        }
        
        /// <summary>
        /// Sends only the object and converts the Lua result to float.
        /// </summary>
        public float SystemSingle(object self)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// lua_tonumber yields a double, which the cast narrows to float, so precision
				// beyond single float can be lost.
				float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and casts its result to SkillsData.
        /// </summary>
        public SkillsData SkillsData()
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				
				// Zero arguments: only the function sits above the handler, and pcall replaces it
				// with the single result.
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				SkillsData __gen_ret = (SkillsData)translator.GetObject(L, errFunc + 1, typeof(SkillsData));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Six arguments of mixed kinds, pushed strictly in parameter order: two objects, a float,
        /// two integers and a bool; nothing is returned.
        /// </summary>
        public void SystemVoid(object self, object TriggerEvent, float _checkInterval, Int32 _triggerSingleFpsNum, Int32 _triggerAverageFpsNum, bool _isoncecheck)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				translator.PushAny(L, TriggerEvent);
				LuaDLL.Lua.lua_pushnumber(L, _checkInterval);
				LuaDLL.Lua.xlua_pushinteger(L, _triggerSingleFpsNum);
				LuaDLL.Lua.xlua_pushinteger(L, _triggerAverageFpsNum);
				// The bool is pushed as a Lua boolean, not as a number.
				LuaDLL.Lua.lua_pushboolean(L, _isoncecheck);
				
				// The count of 6 must match the six pushes above; the call asks for no results.
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
			}
        }
        
        /// <summary>
        /// Passes two objects followed by two booleans in parameter order and discards any Lua
        /// result.
        /// </summary>
        public void SystemVoid(object self, object bagItem, bool isShow, bool isShowBtn)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				translator.PushAny(L, bagItem);
				LuaDLL.Lua.lua_pushboolean(L, isShow);
				LuaDLL.Lua.lua_pushboolean(L, isShowBtn);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
			}
        }
        
        /// <summary>
        /// Asks Lua for three results and hands them back through the out parameters instead of a
        /// return value.
        /// </summary>
        public void SystemVoid(object self, object suit, out Int32 cur, out Int32 total, out System.Collections.Generic.List<Int32> list)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				translator.PushAny(L, suit);
				
				// With 3 results requested, Lua pads any missing results with nil, so slots
				// errFunc + 1 through errFunc + 3 always exist after a successful call.
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 3, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// Results keep the Lua return order: the first return value becomes cur, the
				// second total and the third list.
				cur = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
				total = LuaDLL.Lua.xlua_tointeger(L, errFunc + 2);
				list = (System.Collections.Generic.List<Int32>)translator.GetObject(L, errFunc + 3, typeof(System.Collections.Generic.List<Int32>));
				// Every out parameter is assigned before this reset, as C# requires for each
				// normal exit from the method.
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
			}
        }
        
        /// <summary>
        /// Returns one Lua result through an out parameter, converted by the translator to a
        /// dictionary of string keys to string lists.
        /// </summary>
        public void SystemVoid(object self, object suit, out System.Collections.Generic.Dictionary<string, List<string>> pro)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				translator.PushAny(L, suit);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The single result is read from errFunc + 1, the same slot a return value would
				// use.
				pro = (System.Collections.Generic.Dictionary<string, List<string>>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<string, List<string>>));
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
			}
        }
        
        /// <summary>
        /// Passes an object, a position and another object, and casts the result to GameObject; the
        /// other UnityEngineGameObject overloads differ only in how many arguments follow the
        /// position.
        /// </summary>
        public UnityEngine.GameObject UnityEngineGameObject(object self, UnityEngine.Vector3 pos_, object pf)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				// The position uses the Vector3 push routine and sits second, between the two
				// objects.
				translator.PushUnityEngineVector3(L, pos_);
				translator.PushAny(L, pf);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same as the previous overload but with a fourth argument, so the protected call below
        /// counts 4 arguments.
        /// </summary>
        public UnityEngine.GameObject UnityEngineGameObject(object self, UnityEngine.Vector3 pos_, object pf, object obj)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				translator.PushUnityEngineVector3(L, pos_);
				translator.PushAny(L, pf);
				translator.PushAny(L, obj);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The shortest UnityEngineGameObject overload, passing only the object and the position.
        /// </summary>
        public UnityEngine.GameObject UnityEngineGameObject(object self, UnityEngine.Vector3 pos_)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				translator.PushUnityEngineVector3(L, pos_);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object, an integer and two more objects in that order, for effect only.
        /// </summary>
        public void SystemVoid(object self, Int32 pemId_, object holeGo_, object labelHole_)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				// The integer is pushed second, so the Lua function sees it right after self.
				LuaDLL.Lua.xlua_pushinteger(L, pemId_);
				translator.PushAny(L, holeGo_);
				translator.PushAny(L, labelHole_);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
			}
        }
        
        /// <summary>
        /// Six arguments for effect only; the bool, the position and the three objects are pushed
        /// in parameter order, each with the routine that matches its type.
        /// </summary>
        public void SystemVoid(object self, bool isShow, object act, UnityEngine.Vector3 pos, object bagItems, object getItemData)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				LuaDLL.Lua.lua_pushboolean(L, isShow);
				translator.PushAny(L, act);
				// A Vector3 in the middle of object arguments still goes through its dedicated
				// push routine.
				translator.PushUnityEngineVector3(L, pos);
				translator.PushAny(L, bagItems);
				translator.PushAny(L, getItemData);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
			}
        }
        
        /// <summary>
        /// Passes an object and an integer id to Lua and casts the returned value to BagItem.
        /// </summary>
        public BagItem BagItem(object self, Int32 playerBagPackId)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				LuaDLL.Lua.xlua_pushinteger(L, playerBagPackId);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				BagItem __gen_ret = (BagItem)translator.GetObject(L, errFunc + 1, typeof(BagItem));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes the object, a bool and another object in that order, and discards any Lua result.
        /// </summary>
        public void SystemVoid(object self, bool isShow, object item)
        {
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.L;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, self);
				LuaDLL.Lua.lua_pushboolean(L, isShow);
				translator.PushAny(L, item);
				
				// Three arguments, no results requested, so after success only the handler remains
				// for the reset below to remove.
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
			}
        }
        
        
    }
}
