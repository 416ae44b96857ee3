using System;
using System.Collections;
using System.Collections.Generic;
using XLua;
using Audio;
using UnityEngine;
using com.game.data.bean;
using Com.Message;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        public bool[] SystemBoolean__(System.Object self, System.Object panelid)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                translator.PushAny(L, panelid);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    bool[] __gen_ret = (bool[])translator.GetObject(L, errFunc + 1, typeof(bool[]));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public LanTexture LanTexture(System.Object tex, int count)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, tex);
                    LuaAPI.xlua_pushinteger(L, count);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LanTexture __gen_ret = (LanTexture)translator.GetObject(L, errFunc + 1, typeof(LanTexture));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public com.game.data.bean.T_base_guild_jianzhu comgamedatabeanT_base_guild_jianzhu(System.Object self)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    com.game.data.bean.T_base_guild_jianzhu __gen_ret = (com.game.data.bean.T_base_guild_jianzhu)translator.GetObject(L, errFunc + 1, typeof(com.game.data.bean.T_base_guild_jianzhu));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public Audio.AudioManager AudioAudioManager(System.Object self)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    Audio.AudioManager __gen_ret = (Audio.AudioManager)translator.GetObject(L, errFunc + 1, typeof(Audio.AudioManager));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public UnityEngine.AudioSource UnityEngineAudioSource(System.Object self)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    UnityEngine.AudioSource __gen_ret = (UnityEngine.AudioSource)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.AudioSource));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void SystemVoid(System.Object self, System.Object name, System.Object parent, float time, UnityEngine.Vector3 offset)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                translator.PushAny(L, name);
                    translator.PushAny(L, parent);
                    LuaAPI.lua_pushnumber(L, time);
                    translator.PushUnityEngineVector3(L, offset);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    
                    LuaAPI.lua_settop(L, errFunc - 1);
                    
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(System.Object self, System.Object name, System.Object parent, float time, UnityEngine.Vector3 offset)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                translator.PushAny(L, name);
                    translator.PushAny(L, parent);
                    LuaAPI.lua_pushnumber(L, time);
                    translator.PushUnityEngineVector3(L, offset);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(System.Object self, System.Object usage, System.Object audioName, bool loop, bool persist)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                translator.PushAny(L, usage);
                    translator.PushAny(L, audioName);
                    LuaAPI.lua_pushboolean(L, loop);
                    LuaAPI.lua_pushboolean(L, persist);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void SystemVoid(System.Object self, int count, System.Object grid, System.Object obj, int upType)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, count);
                    translator.PushAny(L, grid);
                    translator.PushAny(L, obj);
                    LuaAPI.xlua_pushinteger(L, upType);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    
                    LuaAPI.lua_settop(L, errFunc - 1);
                    
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public System.Collections.Generic.List<com.game.data.bean.T_base_daily_activity> SystemCollectionsGenericList_1comgamedatabeanT_base_daily_activity(System.Object self, int type)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, type);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    System.Collections.Generic.List<com.game.data.bean.T_base_daily_activity> __gen_ret = (System.Collections.Generic.List<com.game.data.bean.T_base_daily_activity>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<com.game.data.bean.T_base_daily_activity>));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void SystemVoid(System.Object self, System.Object processD, System.Object processW, System.Object awardD, System.Object DayAwardD, int activeValue, int weekActive, System.Object awardStatus)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                translator.PushAny(L, processD);
                    translator.PushAny(L, processW);
                    translator.PushAny(L, awardD);
                    translator.PushAny(L, DayAwardD);
                    LuaAPI.xlua_pushinteger(L, activeValue);
                    LuaAPI.xlua_pushinteger(L, weekActive);
                    translator.PushAny(L, awardStatus);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 8, 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    
                    LuaAPI.lua_settop(L, errFunc - 1);
                    
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public Com.Message.obretix_wwIntIntMapMsg ComMessageIntIntMapMsg(System.Object self, int id, bool isNum, bool isWeek)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, id);
                    LuaAPI.lua_pushboolean(L, isNum);
                    LuaAPI.lua_pushboolean(L, isWeek);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    Com.Message.obretix_wwIntIntMapMsg __gen_ret = (Com.Message.obretix_wwIntIntMapMsg)translator.GetObject(L, errFunc + 1, typeof(Com.Message.obretix_wwIntIntMapMsg));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public com.game.data.bean.T_base_daily_activity comgamedatabeanT_base_daily_activity(System.Object self)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    com.game.data.bean.T_base_daily_activity __gen_ret = (com.game.data.bean.T_base_daily_activity)translator.GetObject(L, errFunc + 1, typeof(com.game.data.bean.T_base_daily_activity));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void SystemVoid(System.Object self, int furnaceState, int furnaceLevel, int furnaceExp, int furnaceTaskTimes, int resetFurnaceTimes)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, furnaceState);
                    LuaAPI.xlua_pushinteger(L, furnaceLevel);
                    LuaAPI.xlua_pushinteger(L, furnaceExp);
                    LuaAPI.xlua_pushinteger(L, furnaceTaskTimes);
                    LuaAPI.xlua_pushinteger(L, resetFurnaceTimes);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    
                    LuaAPI.lua_settop(L, errFunc - 1);
                    
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public System.Collections.Generic.List<com.game.data.bean.T_base_item> SystemCollectionsGenericList_1comgamedatabeanT_base_item(System.Object self)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                    int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    System.Collections.Generic.List<com.game.data.bean.T_base_item> __gen_ret = (System.Collections.Generic.List<com.game.data.bean.T_base_item>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<com.game.data.bean.T_base_item>));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public bool SystemBoolean(System.Object self, float percent)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                LuaAPI.lua_pushnumber(L, percent);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void SystemVoid(System.Object self, System.Object data, BossType bt)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                translator.PushAny(L, data);
                    translator.Push(L, bt);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    
                    LuaAPI.lua_settop(L, errFunc - 1);
                    
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public int SystemInt32(System.Object self, System.Object mon, int mondeadtime)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                translator.PushAny(L, mon);
                    LuaAPI.xlua_pushinteger(L, mondeadtime);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void SystemVoid(System.Object self, int _acID, System.Object _items, System.Object _monkiller, int _state, int _mostbid, System.Object _bidplayername, int _bidplayercar, int _countdown, int _mybid, int _nextaucid, int _bossid)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, _acID);
                    translator.PushAny(L, _items);
                    translator.PushAny(L, _monkiller);
                    LuaAPI.xlua_pushinteger(L, _state);
                    LuaAPI.xlua_pushinteger(L, _mostbid);
                    translator.PushAny(L, _bidplayername);
                    LuaAPI.xlua_pushinteger(L, _bidplayercar);
                    LuaAPI.xlua_pushinteger(L, _countdown);
                    LuaAPI.xlua_pushinteger(L, _mybid);
                    LuaAPI.xlua_pushinteger(L, _nextaucid);
                    LuaAPI.xlua_pushinteger(L, _bossid);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 12, 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    
                    LuaAPI.lua_settop(L, errFunc - 1);
                    
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void SystemVoid(System.Object self, out System.Collections.Generic.List<string> f1, out System.Collections.Generic.List<string> f2)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                    int __gen_error = LuaAPI.lua_pcall(L, 1, 2, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    f1 = (System.Collections.Generic.List<string>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<string>));
                    f2 = (System.Collections.Generic.List<string>)translator.GetObject(L, errFunc + 2, typeof(System.Collections.Generic.List<string>));
                    LuaAPI.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public System.Collections.Generic.List<string> SystemCollectionsGenericList_1SystemString(System.Object self, System.Object pro_, float levelOfRate)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                translator.PushAny(L, pro_);
                    LuaAPI.lua_pushnumber(L, levelOfRate);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    System.Collections.Generic.List<string> __gen_ret = (System.Collections.Generic.List<string>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<string>));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void SystemVoid(System.Object self, int needLevel, int index, bool isEnough, int CurStrongLvl)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, needLevel);
                    LuaAPI.xlua_pushinteger(L, index);
                    LuaAPI.lua_pushboolean(L, isEnough);
                    LuaAPI.xlua_pushinteger(L, CurStrongLvl);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    
                    LuaAPI.lua_settop(L, errFunc - 1);
                    
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public string[] SystemString__(System.Object self, int CurStongerLvl)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, CurStongerLvl);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    string[] __gen_ret = (string[])translator.GetObject(L, errFunc + 1, typeof(string[]));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public string SystemString(System.Object self, out int idx, out int shopID)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                    int __gen_error = LuaAPI.lua_pcall(L, 1, 3, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    idx = LuaAPI.xlua_tointeger(L, errFunc + 2);
                    shopID = LuaAPI.xlua_tointeger(L, errFunc + 3);
                    string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public float SystemSingle(System.Object self, int quality, int num)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, quality);
                    LuaAPI.xlua_pushinteger(L, num);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    float __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public string SystemString(System.Object self, System.Object key, int value)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                translator.PushAny(L, key);
                    LuaAPI.xlua_pushinteger(L, value);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public int SystemInt32(System.Object self, int itemid, System.Object info)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, itemid);
                    translator.PushAny(L, info);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void SystemVoid(System.Object self, System.Object StrengthenNeed, System.Object info, bool Replace, Pad_BuildEquip.SelectEquipType SelectEquipType, System.Object costitem)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                translator.PushAny(L, StrengthenNeed);
                    translator.PushAny(L, info);
                    LuaAPI.lua_pushboolean(L, Replace);
                    translator.Push(L, SelectEquipType);
                    translator.PushAny(L, costitem);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    
                    LuaAPI.lua_settop(L, errFunc - 1);
                    
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public bool SystemBoolean(System.Object self, int comNum, System.Object composeInfo, bool useStone, bool useDim)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, comNum);
                    translator.PushAny(L, composeInfo);
                    LuaAPI.lua_pushboolean(L, useStone);
                    LuaAPI.lua_pushboolean(L, useDim);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public string SystemString(System.Object self, int key, int level, out float maxpro)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, key);
                    LuaAPI.xlua_pushinteger(L, level);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 3, 2, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    maxpro = (float)LuaAPI.lua_tonumber(L, errFunc + 2);
                    string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public XilianProShow XilianProShow(System.Object self, float maxpro, int nowpro)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                LuaAPI.lua_pushnumber(L, maxpro);
                    LuaAPI.xlua_pushinteger(L, nowpro);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    XilianProShow __gen_ret = (XilianProShow)translator.GetObject(L, errFunc + 1, typeof(XilianProShow));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void SystemVoid(System.Object self, int playerBackpackId_, int location_, System.Object besetMsg_)
        {
            
#if THREAD_SAFE || HOTFIX_ENABLE
                lock (luaEnv.luaEnvLock)
                {
#endif
                    var L = luaEnv.L;
                    var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, playerBackpackId_);
                    LuaAPI.xlua_pushinteger(L, location_);
                    translator.PushAny(L, besetMsg_);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    
                    LuaAPI.lua_settop(L, errFunc - 1);
                    
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
    }
}
