// Stand-in for xLua's runtime (XLua.LuaEnv): one Lua 5.4 state from KeraLua, with its translator and message handler.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Text;
using KeraLua;

namespace XLua
{
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }

    public class LuaEnv : IDisposable
    {
        // xLua's generated code registers here (XLua_Gen_Initer_Register__); each new LuaEnv runs them all.
        static readonly List<Action<LuaEnv, ObjectTranslator>> initers = new List<Action<LuaEnv, ObjectTranslator>>();

        public readonly object luaEnvLock = new object();
        public IntPtr L;
        public ObjectTranslator translator;
        internal int errorFuncRef;
        KeraLua.Lua state;

        public static void AddIniter(Action<LuaEnv, ObjectTranslator> initer)
        {
            initers.Add(initer);
        }

        public LuaEnv()
        {
            // In xLua a generated part of the runtime names the initer class; here it lives in the game assembly.
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type initer = assembly.GetType("CSObjectWrap.XLua_Gen_Initer_Register__");
                if (initer != null)
                    RuntimeHelpers.RunClassConstructor(initer.TypeHandle);
            }
            state = new KeraLua.Lua(true);
            state.Encoding = Encoding.UTF8;
            L = state.Handle;
            translator = new ObjectTranslator(this, L);
            // Message handler: a string error gets the Lua traceback; a C# exception passes through unchanged.
            state.LoadString("return function(e) if type(e) == 'string' then return debug.traceback(e, 2) end return e end", "=errorfunc");
            state.Call(0, 1);
            errorFuncRef = state.Ref(LuaRegistry.Index);
            foreach (var initer in initers)
                initer(this, translator);
        }

        public void DoString(string chunk, string chunkName = "chunk")
        {
            lock (luaEnvLock)
            {
                int oldTop = state.GetTop();
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                if (state.LoadString(chunk, chunkName) != LuaStatus.OK || state.PCall(0, 0, errFunc) != LuaStatus.OK)
                    ThrowExceptionFromError(oldTop);
                state.SetTop(oldTop);
            }
        }

        // The error value is on top of the stack: it is cut back to oldTop and thrown as a C# exception.
        public void ThrowExceptionFromError(int oldTop)
        {
            object error = translator.GetObject(L, -1, typeof(object));
            string message = state.ToString(-1, false) ?? state.TypeName(-1);
            state.SetTop(oldTop);
            if (error is Exception exception)
                ExceptionDispatchInfo.Capture(exception).Throw();
            throw new LuaException(message);
        }

        public void Dispose()
        {
            lock (luaEnvLock)
            {
                if (state == null)
                    return;
                state.Close();
                state = null;
                L = IntPtr.Zero;
            }
        }
    }
}
