using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        public void SystemVoid(object self, int itemId, BagItemType bitype, object obj, object OnClickBgAct)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, itemId);
                translator.Push(L, bitype);
                translator.PushAny(L, obj);
                translator.PushAny(L, OnClickBgAct);
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public GuiBagItemTools GuiBagItemTools()
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                GuiBagItemTools __gen_ret = (GuiBagItemTools)translator.GetObject(L, errFunc + 1 + 0, typeof(GuiBagItemTools));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public GuiBagItem GuiBagItem(object self, object tf)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, tf);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                GuiBagItem __gen_ret = (GuiBagItem)translator.GetObject(L, errFunc + 1 + 0, typeof(GuiBagItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public GuiBagItem[] GuiBagItem__(object self, object tf, int column, float width)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, tf);
                LuaAPI.xlua_pushinteger(L, column);
                LuaAPI.lua_pushnumber(L, width);
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                GuiBagItem[] __gen_ret = (GuiBagItem[])translator.GetObject(L, errFunc + 1 + 0, typeof(GuiBagItem[]));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public GuiBagItem[] GuiBagItem__(object self, object tf, int column, float width, BagItemDiret direct, BagItemStartingPoint pivot, UnityEngine.Vector3 vec3Offset)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, tf);
                LuaAPI.xlua_pushinteger(L, column);
                LuaAPI.lua_pushnumber(L, width);
                translator.Push(L, direct);
                translator.Push(L, pivot);
                translator.PushUnityEngineVector3(L, vec3Offset);
                int __gen_error = LuaAPI.lua_pcall(L, 7, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                GuiBagItem[] __gen_ret = (GuiBagItem[])translator.GetObject(L, errFunc + 1 + 0, typeof(GuiBagItem[]));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public GuiBagItem[] GuiBagItem__(object self, object tf, int column, float width, BagItemDiret direct, BagItemStartingPoint pivot)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, tf);
                LuaAPI.xlua_pushinteger(L, column);
                LuaAPI.lua_pushnumber(L, width);
                translator.Push(L, direct);
                translator.Push(L, pivot);
                int __gen_error = LuaAPI.lua_pcall(L, 6, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                GuiBagItem[] __gen_ret = (GuiBagItem[])translator.GetObject(L, errFunc + 1 + 0, typeof(GuiBagItem[]));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public GuiBagItem[] GuiBagItem__(object self, object tf, int column, float width, int row, float height)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, tf);
                LuaAPI.xlua_pushinteger(L, column);
                LuaAPI.lua_pushnumber(L, width);
                LuaAPI.xlua_pushinteger(L, row);
                LuaAPI.lua_pushnumber(L, height);
                int __gen_error = LuaAPI.lua_pcall(L, 6, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                GuiBagItem[] __gen_ret = (GuiBagItem[])translator.GetObject(L, errFunc + 1 + 0, typeof(GuiBagItem[]));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public CharacterBuilder CharacterBuilder()
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                CharacterBuilder __gen_ret = (CharacterBuilder)translator.GetObject(L, errFunc + 1 + 0, typeof(CharacterBuilder));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void SystemVoid(object self, object go, UnityEngine.Vector2 deltaPos)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, go);
                translator.PushUnityEngineVector2(L, deltaPos);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public CharBuildSceneBinds CharBuildSceneBinds(object self)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                CharBuildSceneBinds __gen_ret = (CharBuildSceneBinds)translator.GetObject(L, errFunc + 1 + 0, typeof(CharBuildSceneBinds));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object self, int _carr, int _sex)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, _carr);
                LuaAPI.xlua_pushinteger(L, _sex);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1 + 0, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public string SystemString(object self, short carr_, int sex_)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, carr_);
                LuaAPI.xlua_pushinteger(L, sex_);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public UnityEngine.Quaternion UnityEngineQuaternion(object self)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Quaternion __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public bool SystemBoolean(object self, object transform, float accuracy)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, transform);
                LuaAPI.lua_pushnumber(L, accuracy);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void SystemVoid(object self, UnityEngine.Vector3 pos, short dir, UnityEngine.Vector3 speed)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushUnityEngineVector3(L, pos);
                LuaAPI.xlua_pushinteger(L, dir);
                translator.PushUnityEngineVector3(L, speed);
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public NetworkTransform NetworkTransform(object transform)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, transform);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                NetworkTransform __gen_ret = (NetworkTransform)translator.GetObject(L, errFunc + 1 + 0, typeof(NetworkTransform));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void SystemVoid(object self, int posX_, int posY_, object pos, int range)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, posX_);
                LuaAPI.xlua_pushinteger(L, posY_);
                translator.PushAny(L, pos);
                LuaAPI.xlua_pushinteger(L, range);
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void SystemVoid(object self, int npcid_, int mapid_, int x_, int y_, int _playerpackId, int instanceID)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, npcid_);
                LuaAPI.xlua_pushinteger(L, mapid_);
                LuaAPI.xlua_pushinteger(L, x_);
                LuaAPI.xlua_pushinteger(L, y_);
                LuaAPI.xlua_pushinteger(L, _playerpackId);
                LuaAPI.xlua_pushinteger(L, instanceID);
                int __gen_error = LuaAPI.lua_pcall(L, 7, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void SystemVoid(object self, uint misid, bool suc)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushuint(L, misid);
                LuaAPI.lua_pushboolean(L, suc);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void SystemVoid(object self, object dropID_, float x_, float y_)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, dropID_);
                LuaAPI.lua_pushnumber(L, x_);
                LuaAPI.lua_pushnumber(L, y_);
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void SystemVoid(object self, object fightid, float x_, float y_, int itemid, int monid)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, fightid);
                LuaAPI.lua_pushnumber(L, x_);
                LuaAPI.lua_pushnumber(L, y_);
                LuaAPI.xlua_pushinteger(L, itemid);
                LuaAPI.xlua_pushinteger(L, monid);
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void SystemVoid(object self, object pos, uint range, bool gridPos)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, pos);
                LuaAPI.xlua_pushuint(L, range);
                LuaAPI.lua_pushboolean(L, gridPos);
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void SystemVoid(object self, int scenemodleId_, int num_, int collectID_, int collectCnt_, bool iscol, bool iswobaomon, bool keep, int smonid)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, scenemodleId_);
                LuaAPI.xlua_pushinteger(L, num_);
                LuaAPI.xlua_pushinteger(L, collectID_);
                LuaAPI.xlua_pushinteger(L, collectCnt_);
                LuaAPI.lua_pushboolean(L, iscol);
                LuaAPI.lua_pushboolean(L, iswobaomon);
                LuaAPI.lua_pushboolean(L, keep);
                LuaAPI.xlua_pushinteger(L, smonid);
                int __gen_error = LuaAPI.lua_pcall(L, 9, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public BaseAI BaseAI(object self)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BaseAI __gen_ret = (BaseAI)translator.GetObject(L, errFunc + 1 + 0, typeof(BaseAI));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void SystemVoid(object self, uint typeid, int num, UnityEngine.Vector3 pos)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushuint(L, typeid);
                LuaAPI.xlua_pushinteger(L, num);
                translator.PushUnityEngineVector3(L, pos);
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public string SystemString(object self, int smonid, object pos, uint rang, bool needFilterCollect, bool isRandom, bool iswabaomon)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, smonid);
                translator.PushAny(L, pos);
                LuaAPI.xlua_pushuint(L, rang);
                LuaAPI.lua_pushboolean(L, needFilterCollect);
                LuaAPI.lua_pushboolean(L, isRandom);
                LuaAPI.lua_pushboolean(L, iswabaomon);
                int __gen_error = LuaAPI.lua_pcall(L, 7, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public dropItem dropItem(object self, int distance)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, distance);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                dropItem __gen_ret = (dropItem)translator.GetObject(L, errFunc + 1 + 0, typeof(dropItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public dropItem dropItem(object self)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                dropItem __gen_ret = (dropItem)translator.GetObject(L, errFunc + 1 + 0, typeof(dropItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public bool SystemBoolean(object self, float tx, float ty, uint maxStep, object act)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.lua_pushnumber(L, tx);
                LuaAPI.lua_pushnumber(L, ty);
                LuaAPI.xlua_pushuint(L, maxStep);
                translator.PushAny(L, act);
                int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public System.Collections.Generic.List<MapGrid> SystemCollectionsGenericList_1MapGrid(object self, float sx, float sy, float tx, float ty)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.lua_pushnumber(L, sx);
                LuaAPI.lua_pushnumber(L, sy);
                LuaAPI.lua_pushnumber(L, tx);
                LuaAPI.lua_pushnumber(L, ty);
                int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<MapGrid> __gen_ret = (System.Collections.Generic.List<MapGrid>)translator.GetObject(L, errFunc + 1 + 0, typeof(System.Collections.Generic.List<MapGrid>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public long SystemInt64(object self)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                long __gen_ret = LuaAPI.lua_toint64(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void SystemVoid(object self, long value)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.lua_pushint64(L, value);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public BuffBase BuffBase(int id, object _owner, object _src, eBuffType type, long endtm, float dur, int times, int skillposx, int skillposy)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                System.IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, id);
                translator.PushAny(L, _owner);
                translator.PushAny(L, _src);
                translator.Push(L, type);
                LuaAPI.lua_pushint64(L, endtm);
                LuaAPI.lua_pushnumber(L, dur);
                LuaAPI.xlua_pushinteger(L, times);
                LuaAPI.xlua_pushinteger(L, skillposx);
                LuaAPI.xlua_pushinteger(L, skillposy);
                int __gen_error = LuaAPI.lua_pcall(L, 9, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BuffBase __gen_ret = (BuffBase)translator.GetObject(L, errFunc + 1 + 0, typeof(BuffBase));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
    }
}
