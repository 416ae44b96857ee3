namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Bridge for a script function that takes no arguments and returns an ElfController.
        /// </summary>
        public ElfController ElfController()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                var errorCode = LuaDLL.Lua.lua_pcall(L, 0, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);

                ElfController __gen_ret = (ElfController)translator.GetObject(L, failed + 1, typeof(ElfController));
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Bridge for a script function that takes no arguments and returns a PlayController.
        /// </summary>
        public PlayController PlayController()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var failed=LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                var errorCode = LuaDLL.Lua.lua_pcall(L, 0, 1, failed);
                if(errorCode != 0)
                    luaEnv.ThrowExceptionFromError(failed - 1);

                PlayController __gen_ret = (PlayController)translator.GetObject(L, failed + 1, typeof(PlayController));
                LuaDLL.Lua.lua_settop(L, failed - 1);
                return __gen_ret;
            }
        }
    }
}
