/*
 * Sends a stop-server request with no fields set through NetworkManager.ClientHandle.Send; the
 * method is callable from Lua through XLua.
 */
using Com.Message;
using UnityEngine;
using XLua;

[Hotfix]
public class CServicesGameServerCmd {
	/// <summary>
	/// 停止服务器
	/// </summary>
	[LuaCallCSharp]
	public static void SendStopServer() {
		Com.Message.obretix_wwC_STOP_SERVER msg = new Com.Message.obretix_wwC_STOP_SERVER();
		NetworkManager.ClientHandle.Send(msg);
	}
}
