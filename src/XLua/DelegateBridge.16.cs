#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using System;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
		
		public Pad_StarEquip Pad_StarEquip()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_StarEquip __gen_ret = (Pad_StarEquip)translator.GetObject(L, errFunc + 1, typeof(Pad_StarEquip));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_BuildEquip Pad_BuildEquip()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_BuildEquip __gen_ret = (Pad_BuildEquip)translator.GetObject(L, errFunc + 1, typeof(Pad_BuildEquip));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_PlayerShop Pad_PlayerShop()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_PlayerShop __gen_ret = (Pad_PlayerShop)translator.GetObject(L, errFunc + 1, typeof(Pad_PlayerShop));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_SystemSet Pad_SystemSet()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_SystemSet __gen_ret = (Pad_SystemSet)translator.GetObject(L, errFunc + 1, typeof(Pad_SystemSet));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_GuildFreight Pad_GuildFreight()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_GuildFreight __gen_ret = (Pad_GuildFreight)translator.GetObject(L, errFunc + 1, typeof(Pad_GuildFreight));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public pad_npc pad_npc()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                pad_npc __gen_ret = (pad_npc)translator.GetObject(L, errFunc + 1, typeof(pad_npc));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public mapPanel mapPanel()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                mapPanel __gen_ret = (mapPanel)translator.GetObject(L, errFunc + 1, typeof(mapPanel));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_ActiveNew Pad_ActiveNew()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_ActiveNew __gen_ret = (Pad_ActiveNew)translator.GetObject(L, errFunc + 1, typeof(Pad_ActiveNew));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_WingRaising Pad_WingRaising()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_WingRaising __gen_ret = (Pad_WingRaising)translator.GetObject(L, errFunc + 1, typeof(Pad_WingRaising));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public ActivityHall ActivityHall()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ActivityHall __gen_ret = (ActivityHall)translator.GetObject(L, errFunc + 1, typeof(ActivityHall));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public GUIScriptEnter GUIScriptEnter()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                GUIScriptEnter __gen_ret = (GUIScriptEnter)translator.GetObject(L, errFunc + 1, typeof(GUIScriptEnter));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_Partner Pad_Partner()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_Partner __gen_ret = (Pad_Partner)translator.GetObject(L, errFunc + 1, typeof(Pad_Partner));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_SpliceArmor Pad_SpliceArmor()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_SpliceArmor __gen_ret = (Pad_SpliceArmor)translator.GetObject(L, errFunc + 1, typeof(Pad_SpliceArmor));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_Dragon Pad_Dragon()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_Dragon __gen_ret = (Pad_Dragon)translator.GetObject(L, errFunc + 1, typeof(Pad_Dragon));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_MechanicalArmor Pad_MechanicalArmor()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_MechanicalArmor __gen_ret = (Pad_MechanicalArmor)translator.GetObject(L, errFunc + 1, typeof(Pad_MechanicalArmor));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_FashionShow Pad_FashionShow()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_FashionShow __gen_ret = (Pad_FashionShow)translator.GetObject(L, errFunc + 1, typeof(Pad_FashionShow));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_WelFare Pad_WelFare()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_WelFare __gen_ret = (Pad_WelFare)translator.GetObject(L, errFunc + 1, typeof(Pad_WelFare));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_Boss Pad_Boss()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_Boss __gen_ret = (Pad_Boss)translator.GetObject(L, errFunc + 1, typeof(Pad_Boss));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_XunBao Pad_XunBao()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_XunBao __gen_ret = (Pad_XunBao)translator.GetObject(L, errFunc + 1, typeof(Pad_XunBao));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_SevenDayTarget Pad_SevenDayTarget()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_SevenDayTarget __gen_ret = (Pad_SevenDayTarget)translator.GetObject(L, errFunc + 1, typeof(Pad_SevenDayTarget));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_RebateHall Pad_RebateHall()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_RebateHall __gen_ret = (Pad_RebateHall)translator.GetObject(L, errFunc + 1, typeof(Pad_RebateHall));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_SpecialPackage Pad_SpecialPackage()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_SpecialPackage __gen_ret = (Pad_SpecialPackage)translator.GetObject(L, errFunc + 1, typeof(Pad_SpecialPackage));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_FirstCharge Pad_FirstCharge()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_FirstCharge __gen_ret = (Pad_FirstCharge)translator.GetObject(L, errFunc + 1, typeof(Pad_FirstCharge));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_GameBox Pad_GameBox()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_GameBox __gen_ret = (Pad_GameBox)translator.GetObject(L, errFunc + 1, typeof(Pad_GameBox));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public OnlineShop OnlineShop()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                OnlineShop __gen_ret = (OnlineShop)translator.GetObject(L, errFunc + 1, typeof(OnlineShop));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public HeadsDisplay HeadsDisplay()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                HeadsDisplay __gen_ret = (HeadsDisplay)translator.GetObject(L, errFunc + 1, typeof(HeadsDisplay));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public ClanPanel ClanPanel()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ClanPanel __gen_ret = (ClanPanel)translator.GetObject(L, errFunc + 1, typeof(ClanPanel));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_RoleInfo Pad_RoleInfo()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_RoleInfo __gen_ret = (Pad_RoleInfo)translator.GetObject(L, errFunc + 1, typeof(Pad_RoleInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_LookInfo Pad_LookInfo()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_LookInfo __gen_ret = (Pad_LookInfo)translator.GetObject(L, errFunc + 1, typeof(Pad_LookInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_CopyMap Pad_CopyMap()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_CopyMap __gen_ret = (Pad_CopyMap)translator.GetObject(L, errFunc + 1, typeof(Pad_CopyMap));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_Team Pad_Team()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_Team __gen_ret = (Pad_Team)translator.GetObject(L, errFunc + 1, typeof(Pad_Team));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public TeamScript TeamScript()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                TeamScript __gen_ret = (TeamScript)translator.GetObject(L, errFunc + 1, typeof(TeamScript));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public TaskPanel TaskPanel()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                TaskPanel __gen_ret = (TaskPanel)translator.GetObject(L, errFunc + 1, typeof(TaskPanel));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_SocialInfo Pad_SocialInfo()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_SocialInfo __gen_ret = (Pad_SocialInfo)translator.GetObject(L, errFunc + 1, typeof(Pad_SocialInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public pad_rank pad_rank()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                pad_rank __gen_ret = (pad_rank)translator.GetObject(L, errFunc + 1, typeof(pad_rank));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_Trade Pad_Trade()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_Trade __gen_ret = (Pad_Trade)translator.GetObject(L, errFunc + 1, typeof(Pad_Trade));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public CopyGuidePanel CopyGuidePanel()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                CopyGuidePanel __gen_ret = (CopyGuidePanel)translator.GetObject(L, errFunc + 1, typeof(CopyGuidePanel));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public CopyEndPanel CopyEndPanel()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                CopyEndPanel __gen_ret = (CopyEndPanel)translator.GetObject(L, errFunc + 1, typeof(CopyEndPanel));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_ChoseCamp Pad_ChoseCamp()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_ChoseCamp __gen_ret = (Pad_ChoseCamp)translator.GetObject(L, errFunc + 1, typeof(Pad_ChoseCamp));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public UIExperienceTip UIExperienceTip()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UIExperienceTip __gen_ret = (UIExperienceTip)translator.GetObject(L, errFunc + 1, typeof(UIExperienceTip));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_IntegralMall Pad_IntegralMall()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_IntegralMall __gen_ret = (Pad_IntegralMall)translator.GetObject(L, errFunc + 1, typeof(Pad_IntegralMall));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		public Pad_StarTreasure Pad_StarTreasure()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Pad_StarTreasure __gen_ret = (Pad_StarTreasure)translator.GetObject(L, errFunc + 1, typeof(Pad_StarTreasure));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
	}
}
