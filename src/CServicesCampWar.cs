/*
 * Sends camp war requests for the war data, rank data, entering the war, claiming its reward,
 * entering the camp boss instance and camp transfer. Each method takes no arguments and sends a
 * freshly built message with no fields set through NetworkManager.ClientHandle.Send. [Hotfix] lets
 * XLua patch the class's methods from Lua, and [LuaCallCSharp] generates bindings so Lua scripts
 * can call each sender.
 */
using Com.Message;
using UnityEngine;
using XLua;

[Hotfix]
public class CServicesCampWar {
	[LuaCallCSharp]
	public static void SendReqCampWarData() {
		Com.Message.obretix_wwC_REQ_CAMP_WAR_DATA msg = new Com.Message.obretix_wwC_REQ_CAMP_WAR_DATA();
		NetworkManager.ClientHandle.Send(msg);
	}

	[LuaCallCSharp]
	public static void SendReqCampWarRankData() {
		Com.Message.obretix_wwC_REQ_CAMP_WAR_RANK_DATA msg = new Com.Message.obretix_wwC_REQ_CAMP_WAR_RANK_DATA();
		NetworkManager.ClientHandle.Send(msg);
	}

	[LuaCallCSharp]
	public static void SendEnterCampWar() {
		Com.Message.obretix_wwC_ENTER_CAMP_WAR msg = new Com.Message.obretix_wwC_ENTER_CAMP_WAR();
		NetworkManager.ClientHandle.Send(msg);
	}

	[LuaCallCSharp]
	public static void SendReceiveCampWarReward() {
		Com.Message.obretix_wwC_RECEIVE_CAMP_WAR_REWARD msg = new Com.Message.obretix_wwC_RECEIVE_CAMP_WAR_REWARD();
		NetworkManager.ClientHandle.Send(msg);
	}

	[LuaCallCSharp]
	public static void SendEnterCampBossIns() {
		Com.Message.obretix_wwC_ENTER_CAMP_BOSS_INS msg = new Com.Message.obretix_wwC_ENTER_CAMP_BOSS_INS();
		NetworkManager.ClientHandle.Send(msg);
	}

	[LuaCallCSharp]
	public static void SendCampTransfer() {
		Com.Message.obretix_wwC_CAMP_TRANSFER msg = new Com.Message.obretix_wwC_CAMP_TRANSFER();
		NetworkManager.ClientHandle.Send(msg);
	}
}
