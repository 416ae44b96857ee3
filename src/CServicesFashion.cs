/*
 * Sends fashion requests callable from Lua: listing, upgrading, activating, dressing or
 * undressing, and dismantling. Activation takes a fashion id, while the other item requests take a
 * player fashion id. Each method builds a new message and sends it through
 * NetworkManager.ClientHandle.Send.
 */
using Com.Message;
using UnityEngine;
using XLua;

[Hotfix]
public class CServicesFashion {
	/// <summary>
	/// 获取时装列表
	/// </summary>
	[LuaCallCSharp]
	public static void SendFashionGetList() {
		Com.Message.obretix_wwC_FASHION_GET_LIST msg = new Com.Message.obretix_wwC_FASHION_GET_LIST();
		NetworkManager.ClientHandle.Send(msg);
	}

	/// <summary>
	/// 时装进阶
	/// </summary>
	/// <param name="playerFashionID_">玩家时装ID</param>
	[LuaCallCSharp]
	public static void SendFashionUplevel(int playerFashionID_) {
		Com.Message.obretix_wwC_FASHION_UPLEVEL msg = new Com.Message.obretix_wwC_FASHION_UPLEVEL();
		msg.PlayerFashionID = playerFashionID_;

		NetworkManager.ClientHandle.Send(msg);
	}

	/// <summary>
	/// 激活时装
	/// </summary>
	/// <param name="fashionID_">时装ID</param>
	[LuaCallCSharp]
	public static void SendFashionActivate(int fashionID_) {
		Com.Message.obretix_wwC_FASHION_ACTIVATE msg = new Com.Message.obretix_wwC_FASHION_ACTIVATE();
		msg.FashionID = fashionID_;

		NetworkManager.ClientHandle.Send(msg);
	}

	/// <summary>
	/// 时装穿戴/脱下
	/// </summary>
	/// <param name="playerFashionID_">玩家时装ID</param>
	/// <param name="state_">脱下穿戴状态  1-脱下 2-穿戴</param>
	[LuaCallCSharp]
	public static void SendFashionDressUndress(int playerFashionID_, int state_) {
		Com.Message.obretix_wwC_FASHION_DRESS_UNDRESS msg = new Com.Message.obretix_wwC_FASHION_DRESS_UNDRESS();
		msg.PlayerFashionID = playerFashionID_;
		// One message type carries both directions, chosen only by State; values other than 1 and
		// 2 are not rejected here.
		msg.State = state_;

		NetworkManager.ClientHandle.Send(msg);
	}

	/// <summary>
	/// 时装分解
	/// </summary>
	/// <param name="playerFashionID_">玩家时装ID</param>
	[LuaCallCSharp]
	public static void SendFashionDue(int playerFashionID_) {
		Com.Message.obretix_wwC_FASHION_DUE msg = new Com.Message.obretix_wwC_FASHION_DUE();
		// Only one id is sent, added as the single entry of the repeated PlayerFashionID field.
		msg.PlayerFashionID.Add(playerFashionID_);

		NetworkManager.ClientHandle.Send(msg);
	}
}
