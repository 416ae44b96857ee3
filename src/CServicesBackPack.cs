/*
 * Builds client requests for the backpack, the storage, partner item views and the forge, and
 * sends them to the server. Each static method creates a new message object, copies its arguments
 * into that message's fields, and passes it to NetworkManager.ClientHandle.Send. The class keeps
 * no state between calls. The methods return nothing, so no outcome of a request can be seen here.
 * This class imposes no order on the calls.
 */
using System;
using System.Collections.Generic;
using Com.Message;

class CServicesBackPack
{
    /// <summary>
    /// The constructor is empty. Every other member is static, so an instance holds nothing and is
    /// not needed to send anything.
    /// </summary>
    public CServicesBackPack()
    {

    }
    #region Common

    /// <summary>
    /// 背包数据列表
    /// </summary>
    public static void SendGetBackPackList()
    {
        // No fields are set, so the message type by itself is the whole request.
        obretix_wwC_GET_BACKPACK_LIST message = new obretix_wwC_GET_BACKPACK_LIST();
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// 使用背包道具
    /// </summary>
    /// <param name="playerBackpackId_"></param>
    /// <param name="num_"></param>
    /// <param name="index_"></param>
    /// <param name="baohuSelect"></param>
    public static void SendUseBackPackItem(int playerBackpackId_, int num_, int index_, int baohuSelect = 1)
    {
        obretix_wwC_USE_BACKPACK_ITEM message = new obretix_wwC_USE_BACKPACK_ITEM();
        message.PlayerBackpackID = playerBackpackId_;
        message.Num = num_;
        message.Index = index_;
        // baohuSelect defaults to 1 and is copied into GetExpCondition. A caller that leaves it
        // out, as in SendUseBackPackItem(7, 1, 0), sends GetExpCondition 1.
        message.GetExpCondition = baohuSelect;
        NetworkManager.ClientHandle.Send(message);
    }


    //药剂相关 显示药剂数据
    public static void SendShowDrugInfo()
    {
        obretix_wwC_SHOW_DRUG_INFO message = new obretix_wwC_SHOW_DRUG_INFO();
        NetworkManager.ClientHandle.Send(message);
    }

    //药剂相关 放入药剂
    public static void SendPutDrug(int[] drugid)
    {
        obretix_wwC_PUT_DRUG message = new obretix_wwC_PUT_DRUG();
        // Ids are appended in array order, and duplicates are kept as they are. A null array
        // throws at drugid.Length before any message is sent. An empty array still sends a message
        // whose DrugID list is empty.
        for (int i = 0; i < drugid.Length; i++)
        {
            message.DrugID.Add(drugid[i]);
        }
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// 背包整理
    /// </summary>
    public static void SendTidyBackPack()
    {
        obretix_wwC_TIDY_BACKPACK message = new obretix_wwC_TIDY_BACKPACK();
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendSellBackPackItem(List<int> itemList_)
    {
        obretix_wwC_SELL_BACKPACK_ITEM message = new obretix_wwC_SELL_BACKPACK_ITEM();
        // Each entry is added in list order and duplicates are not removed, so [5, 5, 9] sends
        // three ids. A null list throws before the send, and an empty list sends a message with no
        // ids.
        foreach (int item in itemList_)
        {
            message.PlayerBackpackID.Add(item);
        }

        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    ///  开启背包格子
    /// </summary>
    /// <param name="num_"></param>
    public static void SendOpenBackPack(int num_=0)
    {
        obretix_wwC_OPEN_BACKPACK_GRID message = new obretix_wwC_OPEN_BACKPACK_GRID();
        // num_ defaults to 0, so a call with no argument sends OpenNum 0. What 0 means is not
        // decided in this method.
        message.OpenNum = num_;
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// 背包分解物品
    /// </summary>
    /// <param name="playerBackpackID_"></param>
    /// <param name="num_"></param>
    public static void SendBackPackDecompose(int playerBackpackID_, int num_)
    {
        obretix_wwC_BACKPACK_DECOMPOSE message = new obretix_wwC_BACKPACK_DECOMPOSE();
        // The entry id and the count go out without a check here, so a zero or negative num_ is
        // sent as it is.
        message.PlayerBackpackID = playerBackpackID_;
        message.Num = num_;
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// 背包销毁物品
    /// </summary>
    /// <param name="playerBackpackID_"></param>
    public static void SendBackPackDestroy(int playerBackpackID_)
    {
        // Only the backpack entry id is sent. Unlike decompose, this message carries no count.
        obretix_wwC_BACKPACK_DESTORY message = new obretix_wwC_BACKPACK_DESTORY();
        message.PlayerBackpackID = playerBackpackID_;
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// 放入仓库
    /// </summary>
    /// <param name="playerBackPackID_"></param>
    public static void SendMoveItemBagToStorage(int playerBackPackID_)
    {
        obretix_wwC_MOVE_ITEM_BAG_TO_STORAGE message = new obretix_wwC_MOVE_ITEM_BAG_TO_STORAGE();
        // The same PlayerBackpackID field names the item in both directions. The message type
        // alone tells a move into storage from a move back to the bag.
        message.PlayerBackpackID = playerBackPackID_;
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// 从仓库取出
    /// </summary>
    /// <param name="playerBackpackID_"></param>
    public static void SendMoveItemStorageToBag(int playerBackpackID_)
    {
        obretix_wwC_MOVE_ITEM_STORAGE_TO_BAG message = new obretix_wwC_MOVE_ITEM_STORAGE_TO_BAG();
        message.PlayerBackpackID = playerBackpackID_;
        NetworkManager.ClientHandle.Send(message);
    }
    #endregion

    /// <summary>
    /// 仓库整理包裹
    /// </summary>
    public static void SendTidyStorage()
    {
        // This is the storage counterpart of SendTidyBackPack and also carries no fields.
        obretix_wwC_TIDY_STORAGE message = new obretix_wwC_TIDY_STORAGE();
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// 查询仓库数据
    /// </summary>
    public static void SendStorageGetBackPackList()
    {
        // This request carries no fields. It asks for the storage contents, while
        // SendGetBackPackList asks for the bag.
        obretix_wwC_STORAGE_GET_BACKPACK_LIST message = new obretix_wwC_STORAGE_GET_BACKPACK_LIST();
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    ///打开仓库
    /// </summary>
    public static void SendStorageOpen()
    {
        obretix_wwC_STORAGE_OPEN message = new obretix_wwC_STORAGE_OPEN();
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    ///购买仓库格子
    /// </summary>
    /// <param name="gridNum_"></param>
    public static void SendStorageBuy(int gridNum_)
    {
        obretix_wwC_STORAGE_BUY message = new obretix_wwC_STORAGE_BUY();
        // gridNum_ is copied unchecked, so the number of grids is whatever the caller passes.
        message.GridNum = gridNum_;
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// 购买已经出售的物品  这个接口目前只有新行动力死亡之后 可以买回来用
    /// </summary>
    /// <param name="playerBackpackID_"></param>
    public static void SendBuySoldItem(int playerBackpackID_)
    {
        obretix_wwC_BUY_SOLD_ITEM message = new obretix_wwC_BUY_SOLD_ITEM();
        // The only field is the backpack entry id of the sold item.
        message.PlayerBackpackID = playerBackpackID_;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendSoldItemInfo(int playerBackpackID_)
    {
        obretix_wwC_SOLD_ITEM_INFO message = new obretix_wwC_SOLD_ITEM_INFO();
        NetworkManager.ClientHandle.Send(message);
    }

    #region partner

    /// <summary>
    /// 查看伙伴物品信息
    /// </summary>
    /// <param name="playerBackpackID_"></param>
    public static void SendSelectItemInfo(int playerID_, int playerBackpackID_)
    {
        // playerID_ comes first in the signature but is assigned second. Both fields are always
        // set, so only the argument order matters to callers.
        obretix_wwC_SELECT_ITEM_INFO message = new obretix_wwC_SELECT_ITEM_INFO();
        message.PlayerBackpackID = playerBackpackID_;
        message.PlayerID = playerID_;
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// 获取并展示伙伴物品数据
    /// </summary>
    /// <param name="playerID_"></param>
    /// <param name="playerBackpackID_"></param>
    /// <param name="fightnum_"></param>
    public static void SendGetPartnerInfo(int playerID_, int playerBackpackID_, int fightnum_)
    {
        obretix_wwC_PARTNER_GET_INFO message = new obretix_wwC_PARTNER_GET_INFO();
        message.PlayerBackpackID = playerBackpackID_;
        message.PlayerID = playerID_;
        // The caller's fightnum_ is copied into PartnerBattleValue, next to the same two id fields
        // that SendSelectItemInfo sets.
        message.PartnerBattleValue = fightnum_;
        NetworkManager.ClientHandle.Send(message);
    }

    #endregion

    #region 锻造

    /// <summary>
    /// 锻造强化道具
    /// </summary>
    public static void SendForgeUpLevel()
    {
        // This and the next three forge requests carry no fields, so the message names no item or
        // slot.
        obretix_wwC_FORGE_UPLEVEL message = new obretix_wwC_FORGE_UPLEVEL();
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// 显示打造炉信息
    /// </summary>
    public static void SendShowForgeInfo()
    {
        obretix_wwC_SHOW_FORGE_INFO message = new obretix_wwC_SHOW_FORGE_INFO();
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// 重置打造炉
    /// </summary>
    public static void SendResetForge()
    {
        obretix_wwC_RESET_FORGE message = new obretix_wwC_RESET_FORGE();
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// 打造炉融合
    /// </summary>
    public static void SendForgeFusion()
    {
        obretix_wwC_FORGE_FUSION message = new obretix_wwC_FORGE_FUSION();
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// 打造炉开始
    /// </summary>
    public static void SendForgeStart()
    {
        obretix_wwC_FORGE_START message = new obretix_wwC_FORGE_START();
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// 打造炉领取奖励
    /// </summary>
    /// <param name="itemId"></param>
    /// <param name="itemNum"></param>
    public static void SendForgeGetReward(int itemId, int itemNum)
    {
        obretix_wwC_GET_FORGE_REWARD message = new obretix_wwC_GET_FORGE_REWARD();
        // Both the item id and the count are copied unchecked. Passing itemNum 0 sends 0.
        message.ItemID = itemId;
        message.ItemNum = itemNum;
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// 钻石完成
    /// </summary>
    /// <param name="itemid"></param>
    public static void SendGetForgeDiamond(int itemid)
    {
        C_GET_FORGE_DIAMOND message = new C_GET_FORGE_DIAMOND();
        // The item id is the only field on this forge request.
        message.ItemID = itemid;
        NetworkManager.ClientHandle.Send(message);
    }
    #endregion



}
