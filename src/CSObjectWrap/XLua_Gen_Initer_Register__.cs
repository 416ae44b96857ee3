/*
 * Hooks seven generated Lua wrapper registrations into XLua: the static constructor adds one
 * initializer to LuaEnv, which hands the translator each wrapped type paired with its cached
 * __Register delegate. Registration starts once the runtime runs this class's static constructor.
 */
using System;
using System.Collections.Generic;
using XLua;
namespace CSObjectWrap
{
    public class XLua_Gen_Initer_Register__
    {
		/// <summary>
		/// Each field holds a delegate to one wrapper's __Register method, created once when the
		/// class initializes rather than on every initializer call.
		/// </summary>
		private static System.Action<System.IntPtr> __gen_wrap_UnityEngine_GameObject = UnityEngineGameObjectWrap.__Register;
		private static System.Action<System.IntPtr> __gen_wrap_System_Collections_Generic_Dictionary_TSystem_StringTSystem_Int32 = SystemCollectionsGenericDictionary_2SystemStringSystemInt32Wrap.__Register;
		private static System.Action<System.IntPtr> __gen_wrap_UnityEngine_Debug = UnityEngineDebugWrap.__Register;
		private static System.Action<System.IntPtr> __gen_wrap_UIDrawCall = UIDrawCallWrap.__Register;
		private static System.Action<System.IntPtr> __gen_wrap_UIInput = UIInputWrap.__Register;
		private static System.Action<System.IntPtr> __gen_wrap_UIWidget = UIWidgetWrap.__Register;
		private static System.Action<System.IntPtr> __gen_wrap_MediaPlayerCtrl = MediaPlayerCtrlWrap.__Register;
		static XLua_Gen_Initer_Register__() {
		    // Each call pairs a Type with its delegate, so adding a wrapper needs both a field
		    // above and a line here.
		    XLua.LuaEnv.AddIniter((luaenv, translator) => {
			    translator.DelayWrapLoader(typeof(UnityEngine.GameObject), __gen_wrap_UnityEngine_GameObject);
			    translator.DelayWrapLoader(typeof(System.Collections.Generic.Dictionary<string, int>), __gen_wrap_System_Collections_Generic_Dictionary_TSystem_StringTSystem_Int32);
			    translator.DelayWrapLoader(typeof(UnityEngine.Debug), __gen_wrap_UnityEngine_Debug);
			    translator.DelayWrapLoader(typeof(UIDrawCall), __gen_wrap_UIDrawCall);
			    translator.DelayWrapLoader(typeof(UIInput), __gen_wrap_UIInput);
			    translator.DelayWrapLoader(typeof(UIWidget), __gen_wrap_UIWidget);
			    translator.DelayWrapLoader(typeof(MediaPlayerCtrl), __gen_wrap_MediaPlayerCtrl);
		    });
		}
    }
}
