/*
 * Sends two requests callable from Lua: a GM command string passed through unchanged, and a
 * heartbeat message with no fields set. Neither method waits for or reads a reply.
 */
using Com.Message;
using UnityEngine;
using XLua;

[Hotfix]
public class CServicesCommon {

	[LuaCallCSharp]
	public static void SendGMCommand(string gmcmd_) {
		Com.Message.obretix_wwC_GM_COMMAND msg = new Com.Message.obretix_wwC_GM_COMMAND();
		msg.Command = gmcmd_;
		NetworkManager.ClientHandle.Send(msg);
	}

	/// <summary>
	/// 发送心跳
	/// </summary>
	[LuaCallCSharp]
	public static void SendHeartbeat() {
		Com.Message.obretix_wwC_HEARTBEAT_CHECK msg = new Com.Message.obretix_wwC_HEARTBEAT_CHECK();
		NetworkManager.ClientHandle.Send(msg);
	}
}
