/*
 * Keeps the bag panel's client-side data and turns server replies into state that is then pushed
 * to GUIManager._Pad_Bag. Item lists are filtered from the loaded item config, and storage, shop
 * and sell requests are forwarded to the CServices senders. Auto-recovery flags are kept per
 * character in PlayerPrefs. They decide which bag items are gathered into one sell request.
 * Furnace handlers rebuild the shared CostItemList and RewardItemList from each reply before the
 * panel is refreshed, and the panel is skipped when it is null while the data is still stored.
 */
using Com.Message;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using XLua;
using com.game.data.bean;

/// <summary>
/// Holds bag, sell, protection and furnace data, and the server-reply handlers that fill it. Every
/// level-range check reads PlayerManager.characterInfo.level at call time.
/// </summary>
public class Pad_BagData : PadData_base
{
    #region 成员变量

    /// <summary>
    /// 道具总数据
    /// </summary>
    public List<T_base_item> Drug = new List<T_base_item>();

    /// <summary>
    /// 金币总数据
    /// </summary>
    public List<T_base_item> Blood = new List<T_base_item>();

    /// <summary>
    /// 自动回收
    /// </summary>
    public bool CanRecovery;
    /// <summary>
    /// 自动回收的道具类型
    /// </summary>
    public bool[] AutoSellType = new bool[3];
    /// <summary>
    /// PlayerBackpackIDs gathered by one OnSellRecoveryBagPackItem pass; it is shared between
    /// calls, so each pass clears it first.
    /// </summary>
    List<int> CanRecoveryList = new List<int>();
    /// <summary>
    /// Set to a callback that shows the sell-success tip, but only after a sell request has
    /// actually been sent.
    /// </summary>
    public Action OnSellAction;

    #region 保护相关

    /// <summary>
    /// Last ID given to AddBaohuExp, recorded even when the bag has no item with that ID.
    /// </summary>
    public int NowBaohuplayerBackPackID;

    #endregion
    #region 炼妖炉相关数据

    /// <summary>
    /// 炼妖炉状态、目前等级、当前炼化度、炼化次数、重置次数
    /// </summary>
    public int FurnaceLevel = 1;
    /// <summary>
    /// The default of 10 is replaced by the ForgeContainer entry count once
    /// FurnaceInfoShowMsgReturn gets past its reward and config checks.
    /// </summary>
    public int FurnaceMaxLevel = 10;
    public int FurnaceExp;
    public int FurnaceTaskTimes;
    public int ResetFurnaceTimes;
    public int FurnaceState;

    /// <summary>
    /// Item ID from the last row of ForgeRewardContainer.Subdic[0] whose level range holds the
    /// player level; 0 stops FurnaceInfoShowMsgReturn.
    /// </summary>
    public int BasicRewardID;
    public int BasicRewardNum;

    /// <summary>
    /// 记录炼妖炉的基础信息
    /// </summary>
    public T_base_forge ForgeInfo;
    /// <summary>
    /// 炼化成功后的奖励物品ID与数量
    /// </summary>
    public int RewardID;
    /// <summary>
    /// Together with RewardID, written into the randomly chosen RewardItemList slot in
    /// FurnaceFusionMsgReturn.
    /// </summary>
    public int RewardNum;
    /// <summary>
    /// 存储炼妖炉预 消耗品
    /// </summary>
    public List<FurnaceItem> CostItemList = new List<FurnaceItem>();
    /// <summary>
    /// 炼化奖励品列表
    /// </summary>
    public List<FurnaceItem> RewardItemList = new List<FurnaceItem>();
    #endregion
    #endregion
    #region 成员方法

    #region 背包相关

    /// <summary>
    /// 获取背包药品数据
    /// </summary>
    /// <returns></returns>
    public List<T_base_item> GetDrug()
    {
        // Rebuilds the list from config on every call and replaces the field, so a list returned
        // by an earlier call is not updated.
        Drug = LoadConfigManager.ItemContainer.list.Where(m => m.TYPE == 7000 && m.SUB_TYPE == 7004).ToList();
        return Drug;
    }

    /// <summary>
    /// 获取背包金币数据
    /// </summary>
    /// <returns></returns>
    public List<T_base_item> GetBlood()
    {
        // Same filter as GetDrug but on SUB_TYPE 7002, again replacing the field with a new list
        // each call.
        Blood = LoadConfigManager.ItemContainer.list.Where(m => m.TYPE == 7000 && m.SUB_TYPE == 7002).ToList();
        return Blood;
    }

    /// <summary>
    /// Marks every equipped item as PositionType.Body and hands it to the panel; with no equipment
    /// dictionary it returns without touching the panel.
    /// </summary>
    public void SetEquipments()
    {
        if (PlayerManager.bagPacks.EquipmentPackIndexs == null)
        {
            return;
        }
        foreach (KeyValuePair<int, EquipmentItem> item in PlayerManager.bagPacks.EquipmentPackIndexs)
        {
            item.Value.posType = PositionType.Body;
            GUIManager._Pad_Bag.AddEquipments(item.Value, false);
        }
    }

    //打开仓库
    public void GetStoreList()
    {
        // These three storage methods only send a request; the resulting data arrives through the
        // server reply, not through a return value.
        CServicesBackPack.SendStorageGetBackPackList();
    }

    //将道具转移至背包
    public void AddToBagPad(int PlayerBackpackID)
    {
        CServicesBackPack.SendMoveItemStorageToBag(PlayerBackpackID);
    }

    //整理仓库
    public void WareSort()
    {
        CServicesBackPack.SendTidyStorage();
    }

    /// <summary>
    /// ID 101 goes to the VIP purchase with only the count, so moneyType_ is ignored there; every
    /// other ID goes to the shop purchase.
    /// </summary>
    public void BuyItemFromBackPackShop(int id_, int num_, int moneyType_)
    {
        if (id_ == 101)
        {
            CServicesVip.SendVipBuy(num_);
        }
        else
        {
            CServicesShop.SendShopBuy(id_, num_, moneyType_);
        }
    }

    /// <summary>
    /// Forces every equipment entry to Body and every bag entry to Bag. Only a field of each value
    /// object changes, never the dictionary itself, so the enumerators stay valid while the loops
    /// run.
    /// </summary>
    public void ReflashItemPos()
    {
        Dictionary<int, EquipmentItem>.Enumerator g1 = PlayerManager.bagPacks.EquipmentPackIndexs.GetEnumerator();
        while (g1.MoveNext())
        {
            if (g1.Current.Value.posType != PositionType.Body)
            {
                g1.Current.Value.posType = PositionType.Body;
            }
        }
        g1.Dispose();

        Dictionary<int, BagItem>.Enumerator g2 = PlayerManager.bagPacks.BagItemPackIndexs.GetEnumerator();
        while (g2.MoveNext())
        {
            if (g2.Current.Value.posType != PositionType.Bag)
            {
                g2.Current.Value.posType = PositionType.Bag;
            }
        }
        g2.Dispose();
    }

    #endregion

    #region 回收相关

    /// <summary>
    /// Builds one sell request from bag items chosen by three flags: index 0 covers quality 1 or 2,
    /// index 1 quality 3 and index 2 quality 4. With isAutoRecovery the saved AutoSellType replaces
    /// SellType. A null array, or an array with no flag set, returns before anything is sent. For
    /// example, flags {false,true,false} select only quality-3 items whose SUB_TYPE is not in
    /// Const.AutoCollectionList.
    /// </summary>
    public void OnSellRecoveryBagPackItem(bool isAutoRecovery = false, bool[] SellType = null)
    {
        if (isAutoRecovery)
        {
            SellType = AutoSellType;
        }

        if (SellType == null)
        {
            return;
        }
        for (int o = 0; o < SellType.Length; o++)
        {
            if (SellType[o])
            {
                CanRecovery = true;
                break;
            }
        }
        if (!CanRecovery)
        {
            return;
        }
        // Clearing here stops IDs from an earlier pass from being sold again.
        CanRecoveryList.Clear();

        Dictionary<int, BagItem>.Enumerator g1 = PlayerManager.bagPacks.BagItemPackIndexs.GetEnumerator();
        while (g1.MoveNext())
        {
            for (int i = 0; i < SellType.Length; i++)
            {
                if (SellType[i])
                {
                    // Only TYPE 6100 items, or TYPE 6000 items whose SUB_TYPE is not 1800, pass;
                    // every other item is skipped for every flag. Because each quality matches one
                    // case at most, an item is added once.
                    if ((g1.Current.Value.ItemConfig.TYPE != 6000 || g1.Current.Value.ItemConfig.SUB_TYPE == 1800) && g1.Current.Value.ItemConfig.TYPE != 6100)
                    {
                        continue;
                    }
                    switch (i)
                    {
                        case 0:
                            if (g1.Current.Value.ItemConfig.QUALITY == 1 || g1.Current.Value.ItemConfig.QUALITY == 2)
                            {
                                CanRecoveryList.Add(g1.Current.Value.PlayerBackpackID);
                            }
                            break;
                        case 1:
                            if (g1.Current.Value.ItemConfig.QUALITY == 3)
                            {
                                if (!Const.AutoCollectionList.Contains(g1.Current.Value.ItemConfig.SUB_TYPE))
                                {
                                    CanRecoveryList.Add(g1.Current.Value.PlayerBackpackID);
                                }
                            }
                            break;
                        case 2:
                            if (g1.Current.Value.ItemConfig.QUALITY == 4)
                            {
                                if (!Const.AutoCollectionList.Contains(g1.Current.Value.ItemConfig.SUB_TYPE))
                                {
                                    CanRecoveryList.Add(g1.Current.Value.PlayerBackpackID);
                                }
                            }
                            break;
                    }
                }
            }
        }
        g1.Dispose();

        // An empty selection sends nothing and leaves OnSellAction as it was.
        if (CanRecoveryList.Count > 0)
        {
            CServicesBackPack.SendSellBackPackItem(CanRecoveryList);
            OnSellAction = () => { UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("bag", "sellsuccess"), PopTipMsgType.SYSMSG_TYPE_MSGBOX); };
        }

        // Reset so the next call decides again from its own flags.
        CanRecovery = false;
    }

    /// <summary>
    /// Stores the three flags under a key per character ID as 1/0 digits joined by underscores,
    /// e.g. {true,false,true} becomes "1_0_1".
    /// </summary>
    public void SetAutoRecoveryData()
    {
        string key = $"AutoRecovery_{PlayerManager.characterInfo.cid}";
        string value = $"{(AutoSellType[0] ? 1 : 0)}_{(AutoSellType[1] ? 1 : 0)}_{(AutoSellType[2] ? 1 : 0)}";
        PlayerPrefs.SetString(key, value);
    }

    /// <summary>
    /// Reads back the form written by SetAutoRecoveryData and expects at least three
    /// underscore-separated integers. A missing key gives an empty string and keeps the current
    /// flags.
    /// </summary>
    public void GetAutoRecoveryData()
    {
        string key = $"AutoRecovery_{PlayerManager.characterInfo.cid}";
        string value = PlayerPrefs.GetString(key);
        if (String.IsNullOrEmpty(value))
        {
            return;
        }
        string[] values = value.Split('_');
        for (int i = 0; i < AutoSellType.Length; i++)
        {
            AutoSellType[i] = int.Parse(values[i]) == 1 ? true : false;
        }
    }

    #endregion

    #region 保护其他宠物相关

    /// <summary>
    /// Sets the pending exp on the bag item with that ID; an unknown ID only updates
    /// NowBaohuplayerBackPackID.
    /// </summary>
    public void AddBaohuExp(int BaohuplayerBackPackID, int exp)
    {
        NowBaohuplayerBackPackID = BaohuplayerBackPackID;
        if (PlayerManager.bagPacks.BagItemPackIndexs.ContainsKey(BaohuplayerBackPackID))
        {
            PlayerManager.bagPacks.BagItemPackIndexs[BaohuplayerBackPackID].addExp = exp;
        }
    }

    /// <summary>
    /// Returns MAX_EXP of the first row whose inclusive MIN_LEVEL..MAX_LEVEL holds the player
    /// level, e.g. level 30 with rows 1–29 and 30–49 picks the second. It returns 0 when no row
    /// matches.
    /// </summary>
    public int GetNowBaohuMaxExp()
    {
        for (int i = 0; i < LoadConfigManager.baohuExpContainer.list.Count; i++)
        {
            if (PlayerManager.characterInfo.level >= LoadConfigManager.baohuExpContainer.list[i].MIN_LEVEL && PlayerManager.characterInfo.level <= LoadConfigManager.baohuExpContainer.list[i].MAX_LEVEL)
            {
                return LoadConfigManager.baohuExpContainer.list[i].MAX_EXP;
            }
        }
        return 0;
    }

    #endregion

    #region 炼妖炉相关

    /// <summary>
    /// 初始化显示数据
    /// </summary>
    public void initFurnaceInfoShow()
    {
    }

    /// <summary>
    /// Clamps the level to 1..ForgeContainer entry count, e.g. 0 becomes 1 and 15 with 10 entries
    /// becomes 10. With an empty container the second clamp leaves 0.
    /// </summary>
    public void SetFurnaceLevel(int level, int exp)
    {
        FurnaceLevel = level;
        FurnaceExp = exp;
        if (FurnaceLevel < 1)
        {
            FurnaceLevel = 1;
        }
        if (FurnaceLevel > LoadConfigManager.ForgeContainer.dic.Count)
        {
            FurnaceLevel = LoadConfigManager.ForgeContainer.dic.Count;
        }
    }

    /// <summary>
    /// 服务器到客户端 返回炼妖炉信息
    /// </summary>
    /// <param name="info"></param>
    public void FurnaceInfoShowMsgReturn(obretix_wwS_SHOW_FORGE_INFO info)
    {
        FurnaceLevel = info.ForgeLevel;
        SetFurnaceLevel(info.ForgeLevel, info.ForgeExp);
        FurnaceTaskTimes = info.FinishNum;
        ResetFurnaceTimes = info.ResetNum;
        FurnaceState = info.State;
        RewardID = info.ItemId;
        RewardNum = info.ItemNum;
        // Scans every row rather than stopping at the first match, so with overlapping ranges the
        // last matching row sets BasicRewardID.
        for (int i = 0; i < LoadConfigManager.ForgeRewardContainer.Subdic[0].Count; i++)
        {
            if (CheckLevelLimit(LoadConfigManager.ForgeRewardContainer.Subdic[0][i].MIN_LVL, LoadConfigManager.ForgeRewardContainer.Subdic[0][i].MAX_LVL))
            {
                BasicRewardID = LoadConfigManager.ForgeRewardContainer.Subdic[0][i].GET_ITEM.ToInt();
            }
        }
        // Returning here happens after level, counts, state and reward fields are already stored,
        // but before ForgeInfo, the cost list or the panel are updated.
        if (BasicRewardID == 0)
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("bag", "furnacerewarderror3"), PopTipMsgType.SYSMSG_TYPE_MSGBOX);
            return;
        }
        FurnaceMaxLevel = LoadConfigManager.ForgeContainer.dic.Count;
        // A level missing from the config keeps the previous ForgeInfo; only a ForgeInfo never set
        // reaches the null check below.
        if (LoadConfigManager.ForgeContainer.dic.ContainsKey(FurnaceLevel))
        {
            ForgeInfo = LoadConfigManager.ForgeContainer.dic[FurnaceLevel];
        }
        if (ForgeInfo == null)
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("bag", "furnacerewarderror4"), PopTipMsgType.SYSMSG_TYPE_MSGBOX);
            return;
        }
        // Rebuilds the cost list from the Key/Value pairs as item ID and count, skipping null
        // entries; the open and reset handlers follow the same pattern.
        CostItemList.Clear();
        if (info.MsgList != null)
        {
            for (int i = 0; i < info.MsgList.Count; i++)
            {
                if (info.MsgList[i] != null)
                {
                    FurnaceItem msg = new FurnaceItem();
                    msg.ItemID = info.MsgList[i].Key;
                    msg.Num = info.MsgList[i].Value;
                    CostItemList.Add(msg);
                }
            }
        }

        // Without an open panel the data is kept, so the panel can read it later.
        if (GUIManager._Pad_Bag != null)
        {
            GUIManager._Pad_Bag.InitFurnaceInfoShow(FurnaceState, FurnaceLevel, FurnaceExp, FurnaceTaskTimes, ResetFurnaceTimes);
        }
    }

    /// <summary>
    /// Ignores the message content and only tells the panel to refresh its open view with false.
    /// </summary>
    public void GetForgeDiamondHandler(S_GET_FORGE_DIAMOND info)
    {
        if (GUIManager._Pad_Bag != null)
        {
            GUIManager._Pad_Bag.FurnaceOpenMsgReturn(false);
        }
    }
    /// <summary>
    /// 服务器到客户端 返回开始炼化消息
    /// </summary>
    /// <param name="info"></param>
    public void FurnaceOpenMsgReturn(obretix_wwS_FORGE_START info)
    {
        // Replaces the state and cost items with those in the start reply, then refreshes the
        // panel with true.
        FurnaceState = info.State;
        CostItemList.Clear();

        if (info.MsgList != null)
        {
            for (int i = 0; i < info.MsgList.Count; i++)
            {
                if (info.MsgList[i] != null)
                {
                    FurnaceItem msg = new FurnaceItem();
                    msg.ItemID = info.MsgList[i].Key;
                    msg.Num = info.MsgList[i].Value;
                    CostItemList.Add(msg);
                }
            }
        }
        if (GUIManager._Pad_Bag != null)
        {
            GUIManager._Pad_Bag.FurnaceOpenMsgReturn(true);
        }
    }

    /// <summary>
    /// 服务器到客户端 返回炼妖炉升级消息
    /// </summary>
    /// <param name="FurnaceLevel"></param>
    /// <param name="FurnaceExp"></param>
    public void FurnaceUpLevelMsgReturn(int FurnaceLevel, int FurnaceExp)
    {
        // The parameters hide the fields of the same name, so clamping acts on the local copies
        // first. For example, a reply of level 12 with 10 config levels stores 10 and looks up
        // ForgeInfo for 10.
        if (FurnaceLevel < 1)
        {
            FurnaceLevel = 1;
        }
        if (FurnaceLevel > LoadConfigManager.ForgeContainer.dic.Count)
        {
            FurnaceLevel = LoadConfigManager.ForgeContainer.dic.Count;
        }
        if (LoadConfigManager.ForgeContainer.dic.ContainsKey(FurnaceLevel))
        {
            ForgeInfo = LoadConfigManager.ForgeContainer.dic[FurnaceLevel];
        }
        this.FurnaceLevel = FurnaceLevel;
        this.FurnaceExp = FurnaceExp;

        if (GUIManager._Pad_Bag != null)
        {
            GUIManager._Pad_Bag.FurnaceUpLevelMsgReturn(FurnaceLevel, FurnaceExp);
        }
    }

    /// <summary>
    /// 服务器到客户端 返回炼妖炉重置消息
    /// </summary>
    /// <param name="info"></param>
    public void FurnaceResetMsgReturn(obretix_wwS_RESET_FORGE info)
    {
        // Only the reset count and the cost list change here; level, exp and state keep their
        // values.
        ResetFurnaceTimes = info.ResetNum;
        CostItemList.Clear();
        if (info.MsgList != null)
        {
            for (int i = 0; i < info.MsgList.Count; i++)
            {
                if (info.MsgList[i] != null)
                {
                    FurnaceItem msg = new FurnaceItem();
                    msg.ItemID = info.MsgList[i].Key;
                    msg.Num = info.MsgList[i].Value;
                    CostItemList.Add(msg);
                }
            }
        }

        if (GUIManager._Pad_Bag != null)
        {
            // Hides the reset prompt before running the same refresh as a start reply.
            GUIManager._Pad_Bag.ResetTipsPanel.SetActive(false);
            GUIManager._Pad_Bag.FurnaceOpenMsgReturn(true);
        }

    }

    /// <summary>
    /// 服务器到客户端 领取奖励消息
    /// </summary>
    /// <param name="furnaceState"></param>
    public void GetRewardMsgReturn(int furnaceState)
    {
        // Stores the state before the panel reads it through GetRewardMsgReturn.
        FurnaceState = furnaceState;
        if (GUIManager._Pad_Bag != null)
        {
            GUIManager._Pad_Bag.GetRewardMsgReturn(FurnaceState);
        }
    }

    /// <summary>
    /// 服务器到客户端 返回炼妖炉融合消息
    /// </summary>
    /// <param name="rewardID"></param>
    /// <param name="num"></param>
    /// <param name="furnaceTimes"></param>
    public void FurnaceFusionMsgReturn(int rewardID, int num, int furnaceTimes)
    {
        // Stores the server reward and count, then fills RewardItemList with random display
        // entries from every Subdic group that has a row for the player level. One random slot is
        // then overwritten with the real reward. SelectIndex is drawn from 0 up to
        // LotteryItemList.Count minus one, or from 0..11 when there is no panel.
        RewardID = rewardID;
        RewardNum = num;
        FurnaceTaskTimes = furnaceTimes;
        int SelectIndex = 0;
        if (GUIManager._Pad_Bag != null)
        {
            SelectIndex = UnityEngine.Random.Range(0, GUIManager._Pad_Bag.LotteryItemList.Count);
        }
        else
        {
            SelectIndex = UnityEngine.Random.Range(0, 12);
        }

        RewardItemList.Clear();
        int TempCount = 0;
        int ItemCount = -1;
        int Index = 0;
        // Below level 55 the reward fields are already stored and the list is already cleared, but
        // no entries are built.
        if (PlayerManager.characterInfo.level < 55)
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("bag", "furnacenotopen"), PopTipMsgType.SYSMSG_TYPE_MSGBOX);
            return;
        }
        foreach (KeyValuePair<int, List<T_base_forge_reward>> kv in LoadConfigManager.ForgeRewardContainer.Subdic)
        {
            // Skipping groups with no row for the player level is what lets the draw loops below
            // end.
            if (!kv.Value.Any(r => CheckLevelLimit(r.MIN_LVL, r.MAX_LVL)))
            {
                continue;
            }
            // Reset to -1 for each group, so the loop cannot end before at least one matching row
            // has been drawn for this group.
            ItemCount = -1;
            switch (kv.Key)
            {
                case 1:
                case 4:
                    // Repeats random draws until this group has added TYPE_NUM entries; draws
                    // whose level range excludes the player add nothing, and a group with no
                    // matching row is skipped. Example: TempCount 4 and TYPE_NUM 3 stop
                    // the loop at 7 entries.
                    do
                    {
                        Index = UnityEngine.Random.Range(0, kv.Value.Count);
                        if (CheckLevelLimit(kv.Value[Index].MIN_LVL, kv.Value[Index].MAX_LVL))
                        {
                            ItemCount = kv.Value[Index].TYPE_NUM;
                            FurnaceItem msg = new FurnaceItem();
                            msg.ItemID = kv.Value[Index].GET_ITEM.ToInt();
                            int val = UnityEngine.Random.Range(kv.Value[Index].MIN_NUM, kv.Value[Index].MAX_NUM + 1);
                            msg.Num = val;
                            RewardItemList.Add(msg);
                        }
                    } while (ItemCount < 0 || RewardItemList.Count < TempCount + ItemCount);
                    TempCount = RewardItemList.Count;
                    break;
                case 2:
                case 3:
                    // Same draw loop as groups 1 and 4, but the ID is a random equipment match and
                    // the count comes from MIN_NUM up to MAX_NUM minus one; when they are equal
                    // the count is MIN_NUM.
                    do
                    {
                        Index = UnityEngine.Random.Range(0, kv.Value.Count);
                        if (CheckLevelLimit(kv.Value[Index].MIN_LVL, kv.Value[Index].MAX_LVL))
                        {
                            ItemCount = kv.Value[Index].TYPE_NUM;
                            FurnaceItem msg = new FurnaceItem();
                            msg.ItemID = GetRewardEquipItem(kv.Value[Index].GET_ITEM);
                            int val = UnityEngine.Random.Range(kv.Value[Index].MIN_NUM, kv.Value[Index].MAX_NUM);
                            msg.Num = val;
                            RewardItemList.Add(msg);
                        }
                    } while (ItemCount < 0 || RewardItemList.Count < TempCount + ItemCount);
                    TempCount = RewardItemList.Count;
                    break;
            }
        }
        // Shuffles so that entries from each group are not grouped together in display order.
        RewardItemList = RandomSortList(RewardItemList);
        if (GUIManager._Pad_Bag != null)
        {
            // This assumes the groups produced more entries than SelectIndex; the panel gets a
            // 1-based index, e.g. slot 4 is reported as 5.
            RewardItemList[SelectIndex].ItemID = RewardID;
            RewardItemList[SelectIndex].Num = RewardNum;
            GUIManager._Pad_Bag.SelectIndex = SelectIndex + 1;
            GUIManager._Pad_Bag.ShowRewardItemList(FurnaceTaskTimes);
        }
    }

    /// <summary>
    /// Inserts each element at a random position from 0 up to the new list's current size, e.g. the
    /// third element can land at 0, 1 or 2. It returns a new list and leaves the input unchanged.
    /// </summary>
    public List<T> RandomSortList<T>(List<T> ListT)
    {
        System.Random random = new System.Random();

        List<T> newList = new List<T>();
        for (int i = 0; i < ListT.Count; i++)
        {
            newList.Insert(random.Next(newList.Count + 1), ListT[i]);
        }

        return newList;

    }

    /// <summary>
    /// 根据百分比 判断是否加载对应的数据（靠近100的几率加载）
    /// </summary>
    /// <param name="percent"></param>
    private bool CheckAddToRewardList(float percent)
    {
        // The float Range includes both ends, so percent 0.3 gives true about 30% of the time, and
        // percent 1 always gives true.
        float val = UnityEngine.Random.Range(0.0f, 1.0f);
        if (val <= percent)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 炼化同性品加载奖赏
    /// </summary>
    /// <param name="MinLevel"></param>
    /// <param name="MaxLevel"></param>
    private bool CheckLevelLimit(int MinLevel, int MaxLevel)
    {
        // Both bounds are inclusive: MIN 50 and MAX 59 accept levels 50 through 59.
        if (PlayerManager.characterInfo.level >= MinLevel &&
            PlayerManager.characterInfo.level <= MaxLevel)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 获取奖赏装备
    /// </summary>
    /// <param name="Limit"></param>
    private int GetRewardEquipItem(string Limit)
    {
        // Limit must be "level,subType,quality"; a string without a comma shows an error tip and
        // returns item ID 0.
        if (!Limit.Contains(','))
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("bag", "furnacerewarderror5"), PopTipMsgType.SYSMSG_TYPE_MSGBOX);
            //调用警告 处理数据格式不正确
            return 0;
        }

        List<int> ItemEquipList = new List<int>();

        for (int i = 0; i < LoadConfigManager.ItemContainer.listItemEquip.Count; i++)
        {
            var item = LoadConfigManager.ItemContainer.listItemEquip[i];
            // Matches equipment on all three fields exactly, e.g. "60,3,4" keeps items with LEVEL
            // 60, SUB_TYPE 3 and QUALITY 4.
            if (item.LEVEL == Limit.Split(',')[0].ToInt() &&
                item.SUB_TYPE == Limit.Split(',')[1].ToInt() &&
                item.QUALITY == Limit.Split(',')[2].ToInt())
            {
                ItemEquipList.Add(item.ITEM_ID);
            }
        }
        // Picks one matching equipment ID at random, with each match equally likely.
        int index = UnityEngine.Random.Range(0, ItemEquipList.Count);

        return ItemEquipList[index];
    }

    #endregion

    #region 频幕红点相关
    /// <summary>
    /// Adds no rule of its own and returns the base red-dot result.
    /// </summary>
    public override bool CheckPadRed()
    {

        return base.CheckPadRed();
    }
    #endregion
    #endregion
}

/// <summary>
/// A mutable item ID and count pair used for both the cost and reward lists; FurnaceFusionMsgReturn
/// edits one entry in place to put in the real reward.
/// </summary>
public class FurnaceItem
{
    public int ItemID;
    public int Num;
}
