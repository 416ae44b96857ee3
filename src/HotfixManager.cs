using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

/// <summary>
/// Owns the Lua environment of the hotfix scripts. At start it gives Lua xlua.hotfix and runs the
/// scripts of StreamingAssets/hotfix (*.lua, by name; none ship). xlua.hotfix(class, method, f), as
/// xLua's, first makes the class private_accessible (Lua reaches its private instance members too),
/// then sets its static __Hitfix0_&lt;method&gt; slot
/// (_c__Hitfix0_ctor for ".ctor") to a delegate of the slot's type bound to the Lua function, so
/// the method runs f(self, args...) in place of its C# body; f nil clears the slot and the C# body
/// runs again.
/// </summary>
public class HotfixManager : MonoBehaviour
{
    static HotfixManager instance;
    public LuaEnv luaEnv;
    // Lua holds only a native pointer to this function, so the manager keeps the delegate.
    XLua.LuaDLL.lua_CSFunction hotfix;
    readonly HashSet<FieldInfo> patched = new HashSet<FieldInfo>();

    public static HotfixManager Instance
    {
        get { return instance; }
    }

    void Awake()
    {
        instance = this;
        luaEnv = new LuaEnv();
        hotfix = Hotfix;
        LuaAPI.lua_pushstdcallcfunction(luaEnv.L, hotfix);
        LuaAPI.xlua_setglobal(luaEnv.L, "__hotfix");
        luaEnv.DoString("xlua = { hotfix = function(cs, name, f) local ok, e = __hotfix(cs, name, f) if not ok then error(e, 2) end end }", "hotfix");
        string folder = Path.Combine(Application.streamingAssetsPath, "hotfix");
        if (!Directory.Exists(folder))
            return;
        string[] scripts = Directory.GetFiles(folder, "*.lua");
        Array.Sort(scripts, StringComparer.Ordinal);
        foreach (string script in scripts)
            luaEnv.DoString(File.ReadAllText(script), "@" + Path.GetFileName(script));
    }

    // __hotfix(class name, method name, function or nil) -> true | false, message. A C# exception
    // must not cross the Lua frames, so the Lua side raises the error.
    int Hotfix(IntPtr L)
    {
        try
        {
            string className = LuaAPI.lua_tostring(L, 1);
            string method = LuaAPI.lua_tostring(L, 2);
            Type type = className == null ? null : typeof(HotfixManager).Assembly.GetType(className);
            if (type == null)
                throw new ArgumentException("no class " + className);
            luaEnv.translator.PrivateAccessible(type);
            string slotName = method == ".ctor" ? "_c__Hitfix0_ctor" : "__Hitfix0_" + method;
            FieldInfo slot = type.GetField(slotName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (slot == null)
                throw new ArgumentException(className + " has no hotfix slot for " + method);
            Delegate fix = null;
            if (!LuaAPI.lua_isnil(L, 3))
            {
                LuaAPI.lua_pushvalue(L, 3);
                fix = new DelegateBridge(LuaAPI.luaL_ref(L), luaEnv).GetDelegateByType(slot.FieldType);
            }
            slot.SetValue(null, fix);
            if (fix == null)
                patched.Remove(slot);
            else
                patched.Add(slot);
            LuaAPI.lua_pushboolean(L, true);
            return 1;
        }
        catch (Exception e)
        {
            LuaAPI.lua_pushboolean(L, false);
            LuaAPI.lua_pushstring(L, e.Message);
            return 2;
        }
    }

    // The patched methods would call into a closed state: their C# bodies come back first.
    void OnDestroy()
    {
        foreach (FieldInfo slot in patched)
            slot.SetValue(null, null);
        patched.Clear();
        luaEnv.Dispose();
        if (instance == this)
            instance = null;
    }
}
