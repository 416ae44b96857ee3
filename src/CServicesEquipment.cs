/*
 * Sends equipment requests callable from Lua: fetching the list, putting an item on and taking it
 * off, dismantling, levelling up and the develop request. Each method builds a fresh message,
 * fills it from its arguments and passes it to NetworkManager.ClientHandle.Send; no state is kept
 * between calls. Putting an item on needs both the backpack id and a slot, while taking it off
 * sends only the backpack id.
 */
using System.Collections.Generic;
using Com.Message;
using UnityEngine;
using XLua;

[Hotfix]
public class CServicesEquipment {
	/// <summary>
	/// 获取装备列表
	/// </summary>
	[LuaCallCSharp]
	public static void SendEquipmentGetList() {
		Com.Message.obretix_wwC_EQUIPMENT_GET_LIST msg = new Com.Message.obretix_wwC_EQUIPMENT_GET_LIST();
		NetworkManager.ClientHandle.Send(msg);
	}

	/// <summary>
	/// 装备穿戴
	/// </summary>
	/// <param name="playerBackPackId_">玩家装备id</param>
	/// <param name="pos_">装备类型</param>
	[LuaCallCSharp]
	public static void SendEquipmentPutOn(int playerBackPackId_, int pos_) {
		Com.Message.obretix_wwC_EQUIPMENT_PUT_ON msg = new Com.Message.obretix_wwC_EQUIPMENT_PUT_ON();
		msg.PlayerBackpackID = playerBackPackId_;
		msg.Pos = pos_;
		NetworkManager.ClientHandle.Send(msg);
	}

	/// <summary>
	/// 装备脱下
	/// </summary>
	/// <param name="playerbackpackId_">背包装备id</param>
	[LuaCallCSharp]
	public static void SendEquipmentPutDown(int playerbackpackId_) {
		Com.Message.obretix_wwC_EQUIPMENT_PUT_DOWN msg = new Com.Message.obretix_wwC_EQUIPMENT_PUT_DOWN();
		msg.PlayerBackpackID = playerbackpackId_;
		NetworkManager.ClientHandle.Send(msg);
	}

	/// <summary>
	/// 装备分解
	/// </summary>
	/// <param name="playerBackPackId_">装备id</param>
	[LuaCallCSharp]
	public static void SendEquipmentDue(List<int> playerBackPackId_) {
		Com.Message.obretix_wwC_EQUIPMENT_DUE msg = new Com.Message.obretix_wwC_EQUIPMENT_DUE();
		// playerBackPackId_ must not be null, because Count is read directly. An empty list still
		// sends a dismantle message with no ids. Ids are added in list order, and duplicates are
		// kept.
		for (int i = 0; i < playerBackPackId_.Count; i++) {
			msg.PlayerBackpackID.Add(playerBackPackId_[i]);
		}
		NetworkManager.ClientHandle.Send(msg);
	}
	/// <summary>
	/// 装备升级
	/// </summary>
	[LuaCallCSharp]
	public static void SendEquipmentUpLevel(int step) {
		Com.Message.obretix_wwC_EQUIPMENT_UPLEVEL msg = new Com.Message.obretix_wwC_EQUIPMENT_UPLEVEL();
		msg.PreLevel = step;
		NetworkManager.ClientHandle.Send(msg);
	}

	/// <summary>
	/// 装备洗点
	/// </summary>
	[LuaCallCSharp]
	public static void SendEquipmentDevelop() {
		Com.Message.obretix_wwC_EQUIPMENT_DEVELOP msg = new Com.Message.obretix_wwC_EQUIPMENT_DEVELOP();
		NetworkManager.ClientHandle.Send(msg);
	}
}
