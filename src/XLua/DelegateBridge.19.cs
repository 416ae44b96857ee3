/*
 * Calls one Lua function, held in the registry under luaReference, through many C# methods that
 * differ only in parameter and return types; overloads are told apart by their parameter lists
 * alone. Each method takes luaEnv.luaEnvLock, puts the error handler from errorFuncRef on the Lua
 * stack, pushes the function and then its arguments from left to right, and runs lua_pcall with
 * that handler. A nonzero status is passed to luaEnv.ThrowExceptionFromError. Otherwise, when a
 * result is expected, one result is read from the slot just above the handler and converted to the
 * C# return type. Each method ends by cutting the stack back to its height before the call.
 */
using System.Collections.Generic;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with four arguments and discards anything it returns, because
        /// lua_pcall is asked for zero results. self goes through PushAny, which chooses a Lua
        /// representation from the runtime value. modelid goes through the integer push, and the
        /// two positions go through lua_pushnumber.
        /// </summary>
        public void SystemVoid(object self, int modelid, float posx, float posy)
        {
            // Every method here locks the same luaEnvLock before touching L, because they all
            // share one Lua state and its stack. Two threads pushing at once would mix their
            // functions, arguments and results.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                // The value returned here is used as lua_pcall's handler index, so it is the
                // handler's stack slot, and every other index is taken from it. errFunc - 1 is the
                // stack height before the call, and errFunc + 1 holds the function and later its
                // first result. For example, with 2 values already on the stack, errFunc is 3, the
                // function lands at 4 and the four arguments at 5 to 8.
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // The function must be pushed before any argument, because lua_pcall expects it
                // directly below its nargs arguments.
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // The push order below is the order in which the Lua function receives its
                // parameters, so swapping two pushes silently swaps the values it sees.
                LuaDLL.Lua.xlua_pushinteger(L, modelid);
                LuaDLL.Lua.lua_pushnumber(L, posx);
                LuaDLL.Lua.lua_pushnumber(L, posy);
                
                // The argument count 4 must match the number of pushes above. A larger count would
                // make lua_pcall treat the handler or an older stack value as the function, and a
                // smaller one would call an argument as the function. The last argument sends any
                // Lua error through the handler at errFunc before the status comes back.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                // Only zero versus nonzero matters here. ThrowExceptionFromError is given the
                // pre-call height errFunc - 1 rather than the status code.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Restoring the height to errFunc - 1 removes the handler and whatever the call
                // left, so repeated calls do not grow the stack. In the example above,
                // lua_settop(L, 2) leaves only the two earlier values.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and expects one result, converted to
        /// GameManager. Because nresults is 1, lua_pcall leaves exactly one value at errFunc + 1
        /// and pads with nil if the function returned nothing.
        /// </summary>
        public GameManager GameManager()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                // With nargs 0 the function itself sits at errFunc + 1, and after a successful
                // call its single result takes over that same slot.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result must be read before lua_settop on the next line, which removes the
                // slot holding it. A non-null value of any type other than GameManager makes the
                // cast throw InvalidCastException.
                GameManager __gen_ret = (GameManager)translator.GetObject(L, errFunc + 1, typeof(GameManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This is a zero-argument call whose single result is read at errFunc + 1 and cast to
        /// AssetBundles.AssetBundleManager. The overload further down that takes self differs only
        /// in pushing that one argument and using nargs 1.
        /// </summary>
        public AssetBundles.AssetBundleManager AssetBundlesAssetBundleManager()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                // nargs 0 and nresults 1 follow the same stack layout as GameManager(): handler at
                // errFunc, function and then result at errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                AssetBundles.AssetBundleManager __gen_ret = (AssetBundles.AssetBundleManager)translator.GetObject(L, errFunc + 1, typeof(AssetBundles.AssetBundleManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A parameterless getter that returns Audio.AudioManager. It differs from the other
        /// parameterless getters here only in the type passed to GetObject and the matching cast.
        /// </summary>
        public Audio.AudioManager AudioAudioManager()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject is asked for Audio.AudioManager, and the explicit cast turns its
                // object result into that type. Both must name the same type, or the cast can fail
                // at run time.
                Audio.AudioManager __gen_ret = (Audio.AudioManager)translator.GetObject(L, errFunc + 1, typeof(Audio.AudioManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A zero-argument call returning ParticleManager, built from the same lock, handler,
        /// pcall, read and settop sequence as the other getters.
        /// </summary>
        public ParticleManager ParticleManager()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The read uses errFunc + 1 because the handler occupies errFunc and the single
                // result takes the function's old slot.
                ParticleManager __gen_ret = (ParticleManager)translator.GetObject(L, errFunc + 1, typeof(ParticleManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The parameterless form of ObjectCacheManager. The overload taking self below pushes one
        /// argument and passes nargs 1, and is otherwise step for step the same.
        /// </summary>
        public ObjectCacheManager ObjectCacheManager()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ObjectCacheManager __gen_ret = (ObjectCacheManager)translator.GetObject(L, errFunc + 1, typeof(ObjectCacheManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the single value the Lua function produces, cast to CutSceneManager. No
        /// arguments are pushed, so nothing lies between the function and lua_pcall.
        /// </summary>
        public CutSceneManager CutSceneManager()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                // If the Lua function raises an error, the handler at errFunc runs first and
                // lua_pcall then returns nonzero, so the GetObject line is reached only after the
                // status check.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                CutSceneManager __gen_ret = (CutSceneManager)translator.GetObject(L, errFunc + 1, typeof(CutSceneManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A zero-argument call whose result is converted to LuaBindingManager by the translator
        /// and then cast.
        /// </summary>
        public LuaBindingManager LuaBindingManager()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaBindingManager __gen_ret = (LuaBindingManager)translator.GetObject(L, errFunc + 1, typeof(LuaBindingManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A zero-argument call returning TerrainWorldManager. As in every getter here, the lock is
        /// held from loading the handler until the stack is restored.
        /// </summary>
        public TerrainWorldManager TerrainWorldManager()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                TerrainWorldManager __gen_ret = (TerrainWorldManager)translator.GetObject(L, errFunc + 1, typeof(TerrainWorldManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes self as the only argument, so lua_pcall runs with nargs 1 and nresults 1. Before
        /// the call the function is at errFunc + 1 and self at errFunc + 2. Afterwards the one
        /// result replaces both at errFunc + 1.
        /// </summary>
        public LvlResInfo LvlResInfo(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The value is read from errFunc + 1, not from errFunc + 2 where self was, because
                // lua_pcall pops the function and its arguments and pushes the results starting at
                // the function's slot.
                LvlResInfo __gen_ret = (LvlResInfo)translator.GetObject(L, errFunc + 1, typeof(LvlResInfo));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The one-argument overload of ObjectCacheManager. self is pushed with PushAny, so its Lua
        /// form depends on its runtime value rather than its static type.
        /// </summary>
        public ObjectCacheManager ObjectCacheManager(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ObjectCacheManager __gen_ret = (ObjectCacheManager)translator.GetObject(L, errFunc + 1, typeof(ObjectCacheManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The one-argument overload returning AssetBundles.AssetBundleManager. It shares its name
        /// with the parameterless version above and is chosen only by the presence of the object
        /// parameter.
        /// </summary>
        public AssetBundles.AssetBundleManager AssetBundlesAssetBundleManager(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                AssetBundles.AssetBundleManager __gen_ret = (AssetBundles.AssetBundleManager)translator.GetObject(L, errFunc + 1, typeof(AssetBundles.AssetBundleManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A parameterless getter returning LoadConfigManager through the same single-result read
        /// at errFunc + 1.
        /// </summary>
        public LoadConfigManager LoadConfigManager()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LoadConfigManager __gen_ret = (LoadConfigManager)translator.GetObject(L, errFunc + 1, typeof(LoadConfigManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes five arguments in declaration order, with the four object parameters through
        /// PushAny and loadLocal as a Lua boolean, and asks for no results.
        /// </summary>
        public void SystemVoid(object type, object ver, object name, object act, bool loadLocal)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, type);
                
                translator.PushAny(L, ver);
                
                translator.PushAny(L, name);
                
                translator.PushAny(L, act);
                
                // loadLocal uses lua_pushboolean directly instead of PushAny, so Lua receives a
                // boolean value.
                LuaDLL.Lua.lua_pushboolean(L, loadLocal);
                
                // nargs 5 counts the four PushAny values plus the boolean. With nresults 0, any
                // return values from Lua are dropped.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a List of T_base_title built from the Lua function's single result. List is a
        /// reference type, so a null from GetObject passes the cast and reaches the caller as null.
        /// </summary>
        public System.Collections.Generic.List<com.game.data.bean.T_base_title> SystemCollectionsGenericList_1comgamedatabeanT_base_title()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<com.game.data.bean.T_base_title> __gen_ret = (System.Collections.Generic.List<com.game.data.bean.T_base_title>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<com.game.data.bean.T_base_title>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends data_ through PushAny as the only argument and converts the one result to
        /// ItemInfoData.
        /// </summary>
        public ItemInfoData ItemInfoData(object data_)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, data_);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ItemInfoData __gen_ret = (ItemInfoData)translator.GetObject(L, errFunc + 1, typeof(ItemInfoData));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This overload is chosen over the one taking object data by its int parameter. id_ is
        /// pushed with xlua_pushinteger instead of PushAny.
        /// </summary>
        public System.Collections.Generic.List<ItemInfoData> SystemCollectionsGenericList_1ItemInfoData(int id_)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, id_);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is requested as List of ItemInfoData, and a null from GetObject stays
                // null through the cast because List is a reference type.
                System.Collections.Generic.List<ItemInfoData> __gen_ret = (System.Collections.Generic.List<ItemInfoData>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ItemInfoData>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// level is pushed as an integer, and the one result is converted to
        /// T_base_character_class.
        /// </summary>
        public com.game.data.bean.T_base_character_class comgamedatabeanT_base_character_class(int level)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, level);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                com.game.data.bean.T_base_character_class __gen_ret = (com.game.data.bean.T_base_character_class)translator.GetObject(L, errFunc + 1, typeof(com.game.data.bean.T_base_character_class));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same return type as the int overload above, but the argument goes through PushAny, so
        /// whatever data holds at run time decides what Lua receives.
        /// </summary>
        public System.Collections.Generic.List<ItemInfoData> SystemCollectionsGenericList_1ItemInfoData(object data)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, data);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<ItemInfoData> __gen_ret = (System.Collections.Generic.List<ItemInfoData>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ItemInfoData>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A zero-argument call returning MapManager through the translator and a cast.
        /// </summary>
        public MapManager MapManager()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                MapManager __gen_ret = (MapManager)translator.GetObject(L, errFunc + 1, typeof(MapManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes self and then toMapID, so nargs is 2. The result comes back as a List of int,
        /// which is null if GetObject yields null.
        /// </summary>
        public System.Collections.Generic.List<int> SystemCollectionsGenericList_1SystemInt32(object self, int toMapID)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                LuaDLL.Lua.xlua_pushinteger(L, toMapID);
                
                // The count 2 covers self and toMapID. The result lands at errFunc + 1, where the
                // function was.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<int> __gen_ret = (System.Collections.Generic.List<int>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<int>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a plain int, so the result is read with xlua_tointeger rather than GetObject and
        /// a cast. nargs 5 is self plus the four coordinates sx, sy, tx and ty.
        /// </summary>
        public int SystemInt32(object self, float sx, float sy, float tx, float ty)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                // The four coordinates are pushed as Lua numbers in source-then-target order: sx,
                // sy, tx, ty.
                LuaDLL.Lua.lua_pushnumber(L, sx);
                LuaDLL.Lua.lua_pushnumber(L, sy);
                LuaDLL.Lua.lua_pushnumber(L, tx);
                LuaDLL.Lua.lua_pushnumber(L, ty);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The integer is read from errFunc + 1 before lua_settop below discards that slot.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// An overload of SystemInt32 with only two coordinates, so nargs is 3. It returns the
        /// integer read from errFunc + 1.
        /// </summary>
        public int SystemInt32(object self, float x, float y)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.lua_pushnumber(L, x);
                LuaDLL.Lua.lua_pushnumber(L, y);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One argument, self. The single result is converted to a List of UnityEngine.Vector2, and
        /// a null from GetObject remains null.
        /// </summary>
        public System.Collections.Generic.List<UnityEngine.Vector2> SystemCollectionsGenericList_1UnityEngineVector2(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<UnityEngine.Vector2> __gen_ret = (System.Collections.Generic.List<UnityEngine.Vector2>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<UnityEngine.Vector2>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The two uint parameters use xlua_pushuint, and onFin goes through PushAny after them,
        /// giving nargs 4. The lock covers only obtaining the enumerator. Anything done later while
        /// moving through it runs outside this method's lock.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, uint newMapID, uint iid, object onFin)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                LuaDLL.Lua.xlua_pushuint(L, newMapID);
                LuaDLL.Lua.xlua_pushuint(L, iid);
                
                translator.PushAny(L, onFin);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // IEnumerator is an interface, so the cast accepts any object implementing it and
                // passes a null from GetObject through unchanged.
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls with self alone and converts the result to a List of T_base_jump_point.
        /// </summary>
        public System.Collections.Generic.List<com.game.data.bean.T_base_jump_point> SystemCollectionsGenericList_1comgamedatabeanT_base_jump_point(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<com.game.data.bean.T_base_jump_point> __gen_ret = (System.Collections.Generic.List<com.game.data.bean.T_base_jump_point>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<com.game.data.bean.T_base_jump_point>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes self and cfg, both through PushAny, and converts the one result to
        /// MapManager.SafetyArea.
        /// </summary>
        public MapManager.SafetyArea MapManagerSafetyArea(object self, object cfg)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                translator.PushAny(L, cfg);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                MapManager.SafetyArea __gen_ret = (MapManager.SafetyArea)translator.GetObject(L, errFunc + 1, typeof(MapManager.SafetyArea));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes eventType and genericArgment through PushAny. mode goes through the translator's
        /// Push with a MessengerMode argument instead of PushAny. Three arguments are passed and no
        /// results are requested.
        /// </summary>
        public void SystemVoid(object eventType, object genericArgment, MessengerMode mode)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, eventType);
                
                translator.PushAny(L, genericArgment);
                
                // mode is the only value in this file pushed with translator.Push rather than
                // PushAny or a primitive push.
                translator.Push(L, mode);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The two-argument form of the MessengerMode call, without genericArgment. nargs drops to
        /// 2 accordingly.
        /// </summary>
        public void SystemVoid(object eventType, MessengerMode mode)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, eventType);
                
                translator.Push(L, mode);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// A zero-argument call returning NetworkManager, read from errFunc + 1 and cast.
        /// </summary>
        public NetworkManager NetworkManager()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                NetworkManager __gen_ret = (NetworkManager)translator.GetObject(L, errFunc + 1, typeof(NetworkManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Seven arguments are passed in this order: self, maxcount, modelId, name, obj, persist,
        /// byName. Integers and booleans use primitive pushes, and the rest use PushAny. No results
        /// are requested.
        /// </summary>
        public void SystemVoid(object self, int maxcount, int modelId, object name, object obj, bool persist, bool byName)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, maxcount);
                LuaDLL.Lua.xlua_pushinteger(L, modelId);
                translator.PushAny(L, name);
                
                translator.PushAny(L, obj);
                
                LuaDLL.Lua.lua_pushboolean(L, persist);
                
                LuaDLL.Lua.lua_pushboolean(L, byName);
                
                // 7 must equal the number of pushes above; the two trailing booleans are counted
                // too.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Pushes self, type and particleName through PushAny, then num as an integer and persist
        /// as a boolean, for nargs 5. The Lua function's result is returned as an IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, object type, object particleName, int num, bool persist)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                translator.PushAny(L, type);
                
                translator.PushAny(L, particleName);
                
                LuaDLL.Lua.xlua_pushinteger(L, num);
                
                LuaDLL.Lua.lua_pushboolean(L, persist);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes self, two integers and three booleans in declaration order, for nargs 6. The
        /// result is cast to IEnumerator, which lets a null result through.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, int modelId, int num, bool isItemModel, bool persist, bool isforins)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, modelId);
                LuaDLL.Lua.xlua_pushinteger(L, num);
                
                LuaDLL.Lua.lua_pushboolean(L, isItemModel);
                
                LuaDLL.Lua.lua_pushboolean(L, persist);
                
                LuaDLL.Lua.lua_pushboolean(L, isforins);
                
                // The count 6 is self, modelId, num, isItemModel, persist and isforins.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The largest call in this file, with eight arguments: self, type, id, name, obj and three
        /// booleans. With nresults 0, nothing returned from Lua is kept.
        /// </summary>
        public void SystemVoid(object self, object type, int id, object name, object obj, bool despawn, bool persist, bool isforins)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, type);
                LuaDLL.Lua.xlua_pushinteger(L, id);
                translator.PushAny(L, name);
                translator.PushAny(L, obj);
                LuaDLL.Lua.lua_pushboolean(L, despawn);
                LuaDLL.Lua.lua_pushboolean(L, persist);
                LuaDLL.Lua.lua_pushboolean(L, isforins);
                
                // nargs 8 must stay in step with the eight pushes above. The stack is restored to
                // errFunc - 1 afterwards just as in the smaller calls.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Pushes self and name and converts the one result to UnityEngine.AudioSource. That is a
        /// class, so a null from GetObject passes the cast as null.
        /// </summary>
        public UnityEngine.AudioSource UnityEngineAudioSource(object self, object name)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                translator.PushAny(L, name);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The value is read and cast before lua_settop removes it from the stack, as in
                // every method here that returns a result.
                UnityEngine.AudioSource __gen_ret = (UnityEngine.AudioSource)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.AudioSource));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    }
}
