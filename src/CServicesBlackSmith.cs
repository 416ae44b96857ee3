/*
 * Sends blacksmith requests for composing, strengthening, washing, opening holes, setting,
 * removing and replacing gems, and the ascription and enchant operations on equipment. Every
 * method builds a new message, fills it from its arguments and sends it through
 * NetworkManager.ClientHandle.Send; none keeps state or reads a reply. Most equipment operations
 * identify the item by a backpack id plus a Location slot, and the gem operations add a Pos for
 * the socket. The wash request and the wash confirm are separate messages, each carrying the
 * backpack id and slot.
 */
using Com.Message;
using System.Collections.Generic;

internal class CServicesBlackSmith {
	/// <summary>
	/// 铁匠铺-合成
	/// </summary>
	/// <param name="composeId_">合成公式id</param>
	/// <param name="type_">合成类型 1:道具 2:装备</param>
	/// <param name="list_">合成道具</param>
	/// <param name="num_">合成次数</param>
	public static void SendBlacksmithCompose(int composeId_, int type_, List<obretix_wwIntIntMapMsg> list_, int num_, int isbind = 0) {
		Com.Message.obretix_wwC_BLACKSMITH_COMPOSE msg = new Com.Message.obretix_wwC_BLACKSMITH_COMPOSE();
		msg.ComposeID = composeId_;
		msg.Types_ = type_;
		// isbind defaults to 0 when omitted, so callers that pass only four arguments send IsBind
		// 0.
		msg.IsBind = isbind;
		// A null or empty list skips the copy, and the request is still sent with an empty
		// ItemList; otherwise items are appended in list order.
		if (null != list_ && list_.Count > 0) {
			foreach (var item in list_) {
				msg.ItemList.Add(item);
			}
		}
		// num_ is copied unchecked, so a zero or negative count is passed to the server as is.
		msg.Num = num_;
		NetworkManager.ClientHandle.Send(msg);
	}
	/// <summary>
	/// 铁匠铺-强化
	/// </summary>
	/// <param name="playerBackpackId_">玩家背包id</param>
	/// <param name="pos_">装备穿戴位置（4部位）</param>
	public static void SendBlacksmithStrong(int playerBackpackId_, int pos_) {
		Com.Message.obretix_wwC_BLACKSMITH_STRONG msg = new Com.Message.obretix_wwC_BLACKSMITH_STRONG();
		msg.PlayerBakcpackID = playerBackpackId_;
		// Location takes pos_, the equip slot; the other blacksmith messages below use the same
		// Location field for the slot.
		msg.Location = pos_;
		NetworkManager.ClientHandle.Send(msg);
	}
	
	/// <summary>
	/// 铁匠铺-洗练
	/// </summary>
	/// <param name="equipPlayerBackbacjId_">发送一次洗练</param>
	public static void SendWashEquipMsg(int equipPlayerBackbacjId_, int pos, int washCostIdx) {
		Com.Message.obretix_wwC_BLACK_SMITH_XILIAN msg = new obretix_wwC_BLACK_SMITH_XILIAN();
		msg.PlayerBackpackID = equipPlayerBackbacjId_;
		msg.Location = pos;
		// Idx carries washCostIdx as given; no range check is made here.
		msg.Idx = washCostIdx;
		NetworkManager.ClientHandle.Send(msg);
	}

	/// <summary>
	/// 铁匠铺-洗练确认
	/// </summary>
	/// <param name="equipPlayerBackbacjId_">装备在背包中的id</param>
	/// <param name="pos">装备穿戴位置</param>
	public static void SendWashEquipConfirmMsg(int equipPlayerBackbacjId_, int pos) {
		obretix_wwC_BLACK_SMITH_CONFIRMXILIAN msg = new obretix_wwC_BLACK_SMITH_CONFIRMXILIAN();
		msg.PlayerBackpackID = equipPlayerBackbacjId_;
		// Unlike the wash request, the confirm message carries no Idx, only the backpack id and
		// the slot.
		msg.Location = pos;
		NetworkManager.ClientHandle.Send(msg);
	}

	/// <summary>
	/// 铁匠铺-开孔
	/// </summary>
	/// <param name="playerBackpackID_">穿戴id</param>
	/// <param name="pos0_">位置</param>
	/// <param name="pos_">宝石位置</param>
	public static void SendBlackSmithOpenHole(int playerBackpackID_, int pos0_, int pos_) {
        Com.Message.obretix_wwC_BLACKSMITH_OPEN_HOLE msg = new obretix_wwC_BLACKSMITH_OPEN_HOLE();
        msg.PlayerBackpackID = playerBackpackID_;
        msg.Location = pos0_;
        // Location is the equipment slot from pos0_ and Pos is the gem socket from pos_; the
        // beset, clear and replace senders use the same pairing.
        msg.Pos = pos_;
        NetworkManager.ClientHandle.Send(msg);
    }

	/// <summary>
	/// 铁匠铺-镶嵌
	/// </summary>
	public static void SendBlackSmithbeset(int equipPlayerBackbacjId_, int pos0_, int pos_, int gemId_) {
		obretix_wwC_BLACKSMITH_BESET msg = new obretix_wwC_BLACKSMITH_BESET();
		msg.PlayerBackpackID = equipPlayerBackbacjId_;
		msg.Location = pos0_;
		msg.Pos = pos_;
		// gemId_ is sent as GemID here, while the replace sender puts the same kind of argument
		// into TargetItemID.
		msg.GemID = gemId_;
		NetworkManager.ClientHandle.Send(msg);
	}

	/// <summary>
	/// 铁匠铺-宝石拆卸
	/// </summary>
	/// <param name="playerBackpackID_">装备id</param>
	/// <param name="pos_">位置</param>
	public static void SendBlackSmithBesetClear(int playerBackpackID_, int pos0_, int pos_) {
		obretix_wwC_BLACK_SMITH_BESET_CLEAR msg = new obretix_wwC_BLACK_SMITH_BESET_CLEAR();
		msg.PlayerBackpackID = playerBackpackID_;
		msg.Location = pos0_;
		// Removal sends no gem id, only the slot and the socket.
		msg.Pos = pos_;
		NetworkManager.ClientHandle.Send(msg);
	}
	/// <summary>
	/// 铁匠铺-宝石替换
	/// </summary>
	public static void SendBlackSmithbesetReplace(int equipPlayerBackbacjId_, int pos0_, int pos_, int gemId_) {
		obretix_wwC_BLACKSMITH_BESET_REPLACE msg = new obretix_wwC_BLACKSMITH_BESET_REPLACE();
		msg.PlayerBackpackID = equipPlayerBackbacjId_;
		msg.Location = pos0_;
		msg.Pos = pos_;
		// The new gem goes into TargetItemID; the gem currently in the socket is not named in the
		// request.
		msg.TargetItemID = gemId_;
		NetworkManager.ClientHandle.Send(msg);
	}
	/// <summary>
	/// 铁匠铺-附魂
	/// </summary>
	/// <param name="playerBackpackId_">附魂装备id</param>
	/// <param name="pos_">位置</param>
	public static void SendBlackSmithAscription(int playerBackpackId_, int pos_) {
		obretix_wwC_BLACK_SMITH_ASCRIPTIOIN msg = new obretix_wwC_BLACK_SMITH_ASCRIPTIOIN();
		msg.PlayerBackpackID = playerBackpackId_;
		// This sender and the next five share one shape: backpack id in PlayerBackpackID and slot
		// in Location, differing only in message type.
		msg.Location = pos_;
		NetworkManager.ClientHandle.Send(msg);
	}
	/// <summary>
	/// 铁匠铺-附魂转职
	/// </summary>
	/// <param name="playerBackpackId_">玩家背包id</param>
	/// <param name="pos_">位置</param>
	public static void SendBlackSmithAscriptionUpLevel(int playerBackpackId_, int pos_) {
		obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_UPLEVEL msg = new obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_UPLEVEL();
		msg.PlayerBackpackID = playerBackpackId_;
		msg.Location = pos_;
		NetworkManager.ClientHandle.Send(msg);
	}

	/// <summary>
	/// 铁匠铺-附魂置换
	/// </summary>
	/// <param name="playerBackpackId_">玩家背包id</param>
	/// <param name="pos_">置换位置</param>
	public static void SendBlackSmithAscriptionClear(int playerBackpackId_, int pos_) {
		obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_CLEAR msg = new obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_CLEAR();
		msg.PlayerBackpackID = playerBackpackId_;
		msg.Location = pos_;
		NetworkManager.ClientHandle.Send(msg);
	}

	/// <summary>
	/// 铁匠铺-平妖器转职
	/// </summary>
	public static void SendBlackSmithPetChangeJob(int playerBackpackId_, int pos_) {
		obretix_wwC_BLACK_SMITH_PET_CHANGEJOB msg = new obretix_wwC_BLACK_SMITH_PET_CHANGEJOB();
		msg.PlayerBackpackID = playerBackpackId_;
		msg.Location = pos_;
		NetworkManager.ClientHandle.Send(msg);
	}

	/// <summary>
	/// 铁匠铺-附魔
	/// </summary>
	public static void SendBlackSmithEnchant(int playerBackpackId_, int pos_) {
		obretix_wwC_BLACK_SMITH_ENCHANT msg = new obretix_wwC_BLACK_SMITH_ENCHANT();
		msg.PlayerBackpackID = playerBackpackId_;
		msg.Location = pos_;
		NetworkManager.ClientHandle.Send(msg);
	}

	/// <summary>
	/// 铁匠铺-附魔置换
	/// </summary>
	/// <param name="playerBackpackId_">玩家背包id</param>
	/// <param name="pos_">置换为位置</param>
	public static void SendBlackSmithEnchantClear(int playerBackpackId_, int pos_) {
		obretix_wwC_BLACK_SMITH_ENCHANT_CLEAR msg = new obretix_wwC_BLACK_SMITH_ENCHANT_CLEAR();
		msg.PlayerBackpackID = playerBackpackId_;
		msg.Location = pos_;
		NetworkManager.ClientHandle.Send(msg);
	}
}
