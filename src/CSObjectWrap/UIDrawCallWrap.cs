using System;

namespace CSObjectWrap
{
    /// <summary>
    /// xLua's generated binding of UIDrawCall, which the initer hands to each LuaEnv's translator as a
    /// delayed loader; the translator runs __Register before the first such object reaches Lua.
    /// </summary>
    public class UIDrawCallWrap
    {
        public static void __Register(IntPtr L)
        {
            // The translator of this runtime reaches an object's public fields, properties and
            // methods by reflection, so no member needs binding here.
        }
    }
}
