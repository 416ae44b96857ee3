#if !XLUA_GENERAL
using System;
using XLua;
using System.Collections.Generic;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        public PushMesInfor[] PushMesInfor__(object self, object bytes)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, bytes);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                PushMesInfor[] __gen_ret = (PushMesInfor[])translator.GetObject(L, errFunc + 1, typeof(PushMesInfor[]));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public IPushMessage IPushMessage(object type)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, type);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                IPushMessage __gen_ret = (IPushMessage)translator.GetObject(L, errFunc + 1, typeof(IPushMessage));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public void SystemVoid(object self, int int_id, object title, object content, int hour, int minutes)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, int_id);
                translator.PushAny(L, title);
                translator.PushAny(L, content);
                LuaDLL.Lua.xlua_pushinteger(L, hour);
                LuaDLL.Lua.xlua_pushinteger(L, minutes);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        public void SystemVoid(object self, int int_id, object title, object content, System.DateTime newDate, bool isRepeatDay)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, int_id);
                translator.PushAny(L, title);
                translator.PushAny(L, content);
                translator.Push(L, newDate);
                LuaDLL.Lua.lua_pushboolean(L, isRepeatDay);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        public void SystemVoid(object src, int skillid, int resourceId, object target, UnityEngine.Vector3 targetPos, object targets)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, src);
                LuaDLL.Lua.xlua_pushinteger(L, skillid);
                LuaDLL.Lua.xlua_pushinteger(L, resourceId);
                translator.PushAny(L, target);
                translator.PushUnityEngineVector3(L, targetPos);
                translator.PushAny(L, targets);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        public void SystemVoid(object bc_, object effName_, BindPointType effectPos_)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, bc_);
                translator.PushAny(L, effName_);
                translator.Push(L, effectPos_);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        public System.Collections.Generic.List<UnityEngine.GameObject> SystemCollectionsGenericList_1UnityEngineGameObject(object eff, object targetsids)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, eff);
                translator.PushAny(L, targetsids);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                System.Collections.Generic.List<UnityEngine.GameObject> __gen_ret = (System.Collections.Generic.List<UnityEngine.GameObject>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public UnityEngine.GameObject UnityEngineGameObject(object src, object bindTrans, BindPointType type)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, src);
                translator.PushAny(L, bindTrans);
                translator.Push(L, type);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public SystemManager SystemManager()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                SystemManager __gen_ret = (SystemManager)translator.GetObject(L, errFunc + 1, typeof(SystemManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Loading Loading()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                Loading __gen_ret = (Loading)translator.GetObject(L, errFunc + 1, typeof(Loading));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public DataBase DataBase()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                DataBase __gen_ret = (DataBase)translator.GetObject(L, errFunc + 1, typeof(DataBase));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, uint iid, float x, float y)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushuint(L, iid);
                LuaDLL.Lua.lua_pushnumber(L, x);
                LuaDLL.Lua.lua_pushnumber(L, y);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public SimpleJSON.JSONNode SimpleJSONJSONNode(object type)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, type);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                SimpleJSON.JSONNode __gen_ret = (SimpleJSON.JSONNode)translator.GetObject(L, errFunc + 1, typeof(SimpleJSON.JSONNode));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public CharEnvironment CharEnvironment(object self, int carr)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, carr);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                CharEnvironment __gen_ret = (CharEnvironment)translator.GetObject(L, errFunc + 1, typeof(CharEnvironment));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public CameraRotate CameraRotate(object self, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, tag);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                CameraRotate __gen_ret = (CameraRotate)translator.GetObject(L, errFunc + 1, typeof(CameraRotate));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public void SystemVoid(object self, object animator, UnityEngine.AnimatorStateInfo stateInfo, int layerIndex)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, animator);
                translator.Push(L, stateInfo);
                LuaDLL.Lua.xlua_pushinteger(L, layerIndex);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, bool needDeletOld, bool needGc)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.lua_pushboolean(L, needDeletOld);
                LuaDLL.Lua.lua_pushboolean(L, needGc);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, int mapId, bool hide)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, mapId);
                LuaDLL.Lua.lua_pushboolean(L, hide);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public UnityEngine.Vector3 UnityEngineVector3(UnityEngine.Vector3 pos, SceneLayer layer, float baseHeight)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushUnityEngineVector3(L, pos);
                translator.Push(L, layer);
                LuaDLL.Lua.lua_pushnumber(L, baseHeight);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, object sceneName, int processMin, int processMax, bool hide)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, sceneName);
                LuaDLL.Lua.xlua_pushinteger(L, processMin);
                LuaDLL.Lua.xlua_pushinteger(L, processMax);
                LuaDLL.Lua.lua_pushboolean(L, hide);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, object deliveryName, object poss, object name_, bool isDelivery)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, deliveryName);
                translator.PushAny(L, poss);
                translator.PushAny(L, name_);
                LuaDLL.Lua.lua_pushboolean(L, isDelivery);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public WorldMapInfo WorldMapInfo(object self, object mapname)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, mapname);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                WorldMapInfo __gen_ret = (WorldMapInfo)translator.GetObject(L, errFunc + 1, typeof(WorldMapInfo));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public void SystemVoid(object self, UnityEngine.Vector3 targetPos, float movetime)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushUnityEngineVector3(L, targetPos);
                LuaDLL.Lua.lua_pushnumber(L, movetime);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        public float SystemSingle(object self, float cur, float min, float max)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.lua_pushnumber(L, cur);
                LuaDLL.Lua.lua_pushnumber(L, min);
                LuaDLL.Lua.lua_pushnumber(L, max);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public WorldManager WorldManager()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                WorldManager __gen_ret = (WorldManager)translator.GetObject(L, errFunc + 1, typeof(WorldManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public InvGameItem InvGameItem(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                InvGameItem __gen_ret = (InvGameItem)translator.GetObject(L, errFunc + 1, typeof(InvGameItem));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public InvGameItem InvGameItem(object self, object item)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, item);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                InvGameItem __gen_ret = (InvGameItem)translator.GetObject(L, errFunc + 1, typeof(InvGameItem));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.Generic.Dictionary<string, string[]> SystemCollectionsGenericDictionary_2SystemStringSystemString()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                System.Collections.Generic.Dictionary<string, string[]> __gen_ret = (System.Collections.Generic.Dictionary<string, string[]>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<string, string[]>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public string[] SystemString__()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                string[] __gen_ret = (string[])translator.GetObject(L, errFunc + 1, typeof(string[]));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public string[] SystemString__(object added, object newLanguages, object languageIndices)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, added);
                translator.PushAny(L, newLanguages);
                translator.PushAny(L, languageIndices);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                string[] __gen_ret = (string[])translator.GetObject(L, errFunc + 1, typeof(string[]));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public string SystemString(object key, object[] parameters)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, key);
                for(int __gen_i = 0; __gen_i < parameters.Length; __gen_i++) {
                    translator.PushAny(L, parameters[__gen_i]);
                }
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + parameters.Length, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public UIBasicSprite.Type UIBasicSpriteType(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                UIBasicSprite.Type __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public void SystemVoid(object self, UIBasicSprite.Type value)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.Push(L, value);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        public UIBasicSprite.Flip UIBasicSpriteFlip(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                UIBasicSprite.Flip __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public void SystemVoid(object self, UIBasicSprite.Flip value)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.Push(L, value);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        public UIBasicSprite.FillDirection UIBasicSpriteFillDirection(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator; 
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                
                UIBasicSprite.FillDirection __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
#endif
