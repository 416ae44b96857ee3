/*
 * Keeps the client-side state of the player trading market and turns server replies into calls on
 * the shop panel. initShopItemData picks the bag items that may be sold and then calls
 * CservicesTradeMarket.SendTradeMarketPlayerList. initMyNowOnSellData stores the player's own
 * listings, and initMyShop redraws the sell slots and shelf slots from both collections. Each
 * shelf listing is rebuilt as a BagItem by CreateBagItem, kept in bagItemDic and also passed to
 * the partner data. Market list and search replies fill _dicNowShowBuyItem, grouped by item id,
 * and search history is saved in PlayerPrefs for each character. Most GUI steps are guarded by a
 * null check on GUIManager._Pad_PlayerShop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;

using Com.Message;
using com.game.data.bean;

/// <summary>
/// One sell slot in the shop view, bound to a bag item through its GuiBagItem widget.
/// </summary>
[Serializable]
public class MyShopItem
{
    public int keyIndex = 0;
    public int ItemNum = 0;
    public int TradeID = 0;
    public GuiBagItem ShopItem;
    public UISprite SubScript;
    public UILabel SubScriptText;

    /// <summary>
    /// The widget's GameObject is renamed to the slot index, so a click can be traced back to its
    /// slot. TradeID is not set here.
    /// </summary>
    public void SetMyShopItemInfo(int keyIndex, BagItem bagItem, Action<GuiBagItem> Action, int itemNum = 1)
    {
        this.keyIndex = keyIndex;
        ShopItem.gameObject.name = keyIndex.ToString();
        ShopItem.SetValue(bagItem);
        ShopItem.SetItemNum(itemNum);
        ShopItem.ActionOnClick = Action;
        this.ItemNum = itemNum;
    }
}
/// <summary>
/// One shelf slot that shows a listing the player has put up, with its name, unit price and a state
/// label.
/// </summary>
[Serializable]
public class MyShelfItem
{
    public int keyIndex = 0;
    public int ItemNum = 0;
    public int TradeID = 0;
    public int State = 0;
    public UILabel SellItemName;
    public GuiBagItem ShelfItem;
    public UILabel SellPrice;
    public UISprite SubScript;
    public UILabel SubScriptText;
    public GameObject Lock;
    public UILabel Tips;

    public void SetMyShelfItemInfo(int keyIndex, int TradeID, int State, BagItem myShelfItem, int itemNum = 1, string sellItemName = "", int SellItemPrice = 0)
    {
        this.keyIndex = keyIndex;
        this.TradeID = TradeID;
        ShelfItem.SetValue(myShelfItem);
        ShelfItem.SetItemNum(itemNum);
        ItemNum = itemNum;
        SubScript.gameObject.SetActive(true);

        // State 0 shows the "sellicon" text, and any other state value shows the "losticon" text.
        this.State = State;
        if (State == 0)
        {

            SubScriptText.text = SystemManager.database.GetLanguagePark("playershop", "sellicon");
        }
        else
        {
            SubScriptText.text = SystemManager.database.GetLanguagePark("playershop", "losticon");
        }

        SellItemName.text = sellItemName;
        SellPrice.text = SellItemPrice.ToString();
    }
}
/// <summary>
/// One row in the buy list. The UI fields are bound elsewhere.
/// </summary>
[Serializable]
public class BuyItem
{
    public int keyIndex = 0;
    public int PlayerBackpackID = 0;
    public int ItemID = 0;
    public int ItemNum = 0;
    public int AllPrice = 0;
    public int Price;
    public bool IsHouse = true;
    public int TradeID = 0;
    public UILabel BuyItemName;
    public GuiBagItem NowBuyItem;
    public UILabel BuyAllPrice;
    public UILabel BuyItemNum;
    public UIButton BuyItemBtn;

    /// <summary>
    /// Only the slot index, trade id and backpack id are stored.
    /// </summary>
    public void SetBuyItemInfo(int keyIndex, int TradeID, int PlayerBackpackID, int itemNum = 1, string sellItemName = "", int BuyAllPrice = 0)
    {
        this.keyIndex = keyIndex;
        this.TradeID = TradeID;
        this.PlayerBackpackID = PlayerBackpackID;
    }
}
/// <summary>
/// One row in the search result list, tied to an item id.
/// </summary>
[Serializable]
public class SearchItem
{
    public int keyIndex = 0;
    public int ItemID = 0;
    public UILabel SearchItemName;
    public GuiBagItem NowSearchItem;
    public UIButton SearchItemBtn;

    public void SetSearchItemInfo(int keyIndex, int ItemID)
    {
        this.keyIndex = keyIndex;
        this.ItemID = ItemID;
    }
}




public class Pad_PlayerShopData : PadData_base
{
    /// <summary>
    /// 出售物品存储
    /// <param name="int key">背包索引</param>
    /// <param name="BagItem Value">物品</param>
    /// </summary>
    public Dictionary<int, BagItem> _dicAllItemForSell;

    /// <summary>
    /// 我上架了的物品
    ///  <param name="int key">交易编号</param>
    /// <param name="Com.Message.obretix_wwTradeMarketMsg Value">物品消息结构</param>
    /// </summary>
    public Dictionary<int, Com.Message.obretix_wwTradeMarketMsg> MyShopList;

    /// <summary>
    /// Number of listings kept by the latest initMyNowOnSellData call. It is shown against
    /// MyShelfItemNum.
    /// </summary>
    public int sellNum;

    /// <summary>
    /// Number of shelf slots that initMyShop builds and clears.
    /// </summary>
    public int MyShelfItemNum = 9;

    public uint TradeMarketEarnings;

    /// <summary>
    /// 显示购买物品
    /// int key is itemid ,and List<Com.Message.obretix_wwTradeMarketMsg> is items
    /// </summary>
    public Dictionary<int, List<Com.Message.obretix_wwTradeMarketMsg>> _dicNowShowBuyItem;

    public List<int> SearchHistoryItemID;

    /// <summary>
    /// Last non-zero price rate from OnGetItemShowPriceMsgReturn. A zero rate leaves the old value.
    /// </summary>
    public int nowShowPrice;

    /// <summary>
    /// Decremented by each state-2 update. HasLog and HasTimeOut are set by UpdataPlayerSellData
    /// and read by CheckPadRed.
    /// </summary>
    public int LogNum;
    public bool HasLog;
    public bool HasTimeOut;
    public Pad_PlayerShopData()
    {
        _dicAllItemForSell = new Dictionary<int, BagItem>();
        MyShopList = new Dictionary<int, Com.Message.obretix_wwTradeMarketMsg>();
        _dicNowShowBuyItem = new Dictionary<int, List<Com.Message.obretix_wwTradeMarketMsg>>();
        SearchHistoryItemID = new List<int>();
    }

    /// <summary>
    /// Rebuilds the sellable list from the bag. An item qualifies if it is unbound, has a non-zero
    /// MAX_DIAMOND_PRICE, and its SUB_TYPE appears in any TradeMarket config row's comma-separated
    /// ITEM_SUBTYPE list. Rows of TYPE 1 also require QUALITY 4 or more.
    /// </summary>
    public void initShopItemData()
    {
        _dicAllItemForSell.Clear();
        foreach (var item in PlayerManager.bagPacks.BagItemPackIndexs)
        {

            if (item.Value.IsBinding == 0 && item.Value.ItemConfig.MAX_DIAMOND_PRICE != 0)
            {
                for (int i = 0; i < LoadConfigManager.TradeMarketContainer.list.Count; i++)
                {
                    string[] ITEM_SUBTYPE = LoadConfigManager.TradeMarketContainer.list[i].ITEM_SUBTYPE.Split(new char[] { ',' });
                    int TYPE = LoadConfigManager.TradeMarketContainer.list[i].TYPE;
                    for (int j = 0; j < ITEM_SUBTYPE.Length; j++)
                    {
                        if (ExtensionMethods.ToInt(ITEM_SUBTYPE[j]) == item.Value.ItemConfig.SUB_TYPE)
                        {
                            // The continue only skips this subtype match. A later config row that
                            // lists the same subtype with another TYPE can still add the item.
                            if (TYPE == 1 && item.Value.ItemConfig.QUALITY < 4)
                            {
                                continue;
                            }

                            // Several config rows may match one item, so the key check keeps it to
                            // one entry per bag index.
                            if (!_dicAllItemForSell.ContainsKey(item.Key))
                            {
                                _dicAllItemForSell.Add(item.Key, item.Value);
                            }
                        }
                    }
                }
            }
        }
        // Rebuilt from the ordered sequence: level from high to low, then subtype from low to
        // high, then quality from high to low.
        _dicAllItemForSell = _dicAllItemForSell.OrderByDescending(o => o.Value.ItemConfig.LEVEL).ThenBy(o => o.Value.ItemConfig.SUB_TYPE).ThenByDescending(o => o.Value.ItemConfig.QUALITY).ToDictionary(dic => dic.Key, dic => dic.Value);

    
        CservicesTradeMarket.SendTradeMarketPlayerList();
    }

    /// <summary>
    /// Both checks drive the same icon, and the time-out check runs last. For example, with HasLog
    /// true, LogNum 2 and HasTimeOut false, the icon is first shown and then removed. The return
    /// value reflects HasLog alone.
    /// </summary>
    public override bool CheckPadRed()
    {
        if (HasLog && LogNum > 0)
        {
            GUIManager.MainGUIPanel.ShowBottomTip(TipsIconType.Shi);
        }
        else
        {
            GUIManager.MainGUIPanel.RemoveTipIcon(TipsIconType.Shi);
        }
        if (HasTimeOut)
        {
            GUIManager.MainGUIPanel.ShowBottomTip(TipsIconType.Shi);
        }
        else
        {
            GUIManager.MainGUIPanel.RemoveTipIcon(TipsIconType.Shi);
        }
        return HasLog;
    }

    /// <summary>
    /// The on-sell and off-sell panels are hidden before the listings are replaced and the shop is
    /// redrawn.
    /// </summary>
    public void initMyNowOnSellData(IList<Com.Message.obretix_wwTradeMarketMsg> itms, uint max)
    {
        if (GUIManager._Pad_PlayerShop != null)
        {
            if (GUIManager._Pad_PlayerShop.OnSellPanel.activeSelf)
            {
                GUIManager._Pad_PlayerShop.OnSellPanel.SetActive(false);
            }
            if (GUIManager._Pad_PlayerShop.OffSellPanel.activeSelf)
            {
                GUIManager._Pad_PlayerShop.OffSellPanel.SetActive(false);
            }
        }

        MyShopList.Clear();
        int tempNum = 0;
        // A listing is kept if its item id is in the item config, or if the id is 0, which
        // AddToMyGoodsList shows with the "moneyname" text.
        foreach (var item in itms)
        {
            if (LoadConfigManager.ItemContainer.dict.ContainsKey(item.PbMsg.ItemID.ToString()))
            {
                MyShopList.Add(item.TradeID, item);
                tempNum++;
            }
            if (item.PbMsg.ItemID == 0)
            {
                MyShopList.Add(item.TradeID, item);
                tempNum++;
            }
            
        }
        sellNum = tempNum;
        if (GUIManager._Pad_PlayerShop!=null)
        {
            // For example, 3 kept listings show as "3/9".
            GUIManager._Pad_PlayerShop.ShelfNum.text = sellNum.ToString() + "/" + MyShelfItemNum.ToString();
        }
        
        initMyShop();

    }

    /// <summary>
    /// Updates the state only of listings already held in MyShopList. State 2 counts down LogNum
    /// and raises HasLog, and state 1 raises HasTimeOut. The shop is then redrawn and red point 11
    /// is rechecked.
    /// </summary>
    public void UpdataPlayerSellData(IList<Com.Message.obretix_wwTradeMarketUpdateMsg> updataMsg)
    {
        for (int i = 0; i < updataMsg.Count; i++)
        {
            if (MyShopList.ContainsKey(updataMsg[i].TradeID))
            {
                MyShopList[updataMsg[i].TradeID].State = updataMsg[i].State;
                if (updataMsg[i].State == 2)
                {
                    LogNum--;
                    HasLog = true;
                }
                if (updataMsg[i].State == 1)
                {
                    HasTimeOut = true;
                }
            }
        }
        initMyShop();
        if (GUIManager._Pad_PlayerShop != null)
        {
            GUIManager._Pad_PlayerShop.CheckRedPoint(11);
        }
    }

    /// <summary>
    /// Draws one listing into shelf slot index. The BagItem comes from CreateBagItem, keyed by the
    /// listing's PlayerBackpackID.
    /// </summary>
    public void AddToMyGoodsList(Com.Message.obretix_wwTradeMarketMsg aucItm, int index)
    {
        int itemid = aucItm.PbMsg.ItemID;
        string ItemName = string.Empty;
        if (aucItm.PbMsg.ItemID == 0)
        {
            itemid = 11060;
            ItemName = SystemManager.database.GetLanguagePark("playershop", "moneyname");
        }
        else
        {
            ItemName = LoadConfigManager.ItemContainer.dict[itemid.ToString()].NAME;
        }
        if (GUIManager._Pad_PlayerShop != null)
        {
            CreateBagItem(aucItm.PbMsg);
            
            // CreateBagItem returns without adding anything when PbMsg is null. An empty
            // dictionary then means there is no item to show.
            if (bagItemDic.Count == 0)
            {
                return;
            }
            // The shown price is per unit, so TotalDiamond 300 with Num 3 shows 100.
            GUIManager._Pad_PlayerShop.initMyShelfItemInfo(index, aucItm.TradeID, aucItm.State, bagItemDic[aucItm.PbMsg.PlayerBackpackID], aucItm.Num, ItemName, aucItm.TotalDiamond / aucItm.Num);
        }

    }

    /// <summary>
    /// Redraws the whole shop. If the player has no shop yet (state 0), the open-shop panel is
    /// shown and the same action is stored in TitleShow.BuyAc. Otherwise the sell slots are filled
    /// in _dicAllItemForSell order with indices 0, 1, 2…, and then the shelf.
    /// </summary>
    public void initMyShop()
    {
        if (GUIManager._Pad_PlayerShop != null)
        {
            if (PlayerManager.characterInfo.OpenPlayerShopState == 0)
            {
                TitleShow.BuyAc = () => { GUIManager._Pad_PlayerShop.ShowOpenShopPanel(); };
                GUIManager._Pad_PlayerShop.ShowOpenShopPanel();


            }
            else
            {

                GUIManager._Pad_PlayerShop.ShowMyShopPanel(PlayerManager.characterInfo.PlayerShopName);
                GUIManager._Pad_PlayerShop.AddMyShopItem(_dicAllItemForSell.Count);
                int keyIndex = 0;
                GUIManager._Pad_PlayerShop.SetShopItemDefaultShow(_dicAllItemForSell.Count);
                foreach (var item in _dicAllItemForSell)
                {
                    item.Value.posType = PositionType.None;
                    GUIManager._Pad_PlayerShop.initMyShopItemInfo(keyIndex, item.Value, item.Value.Num);
                  
                    keyIndex++;
                }
                GUIManager._Pad_PlayerShop.AddMyShelfItem(MyShelfItemNum);
                // With more listings than the MyShelfItemNum slots, the shelf slots are left
                // unfilled.
                if (sellNum > MyShelfItemNum)
                {
                    return;
                }
                for (int i = 0; i < MyShelfItemNum; i++)
                {
                    GUIManager._Pad_PlayerShop.SetShelfDefaultShow(i);
                }
                // Both collections are emptied before the rebuild, because CreateBagItem adds each
                // listing to bagItemDic and then to the partner data again.
                bagItemDic.Clear();
                PadDataManager._partnerData._dicExternPartnerData.Clear();
                int count = 0;

                foreach (var item in MyShopList)
                {
                    AddToMyGoodsList(item.Value, count);
                    count++;
                }
            }

        }
    }


    /// <summary>
    /// Stores the server's shop state and name, then redraws, so a non-zero state now leads to the
    /// shelf view.
    /// </summary>
    public void OnOpenShopReturnMsg(int State, string ShopName)
    {
        PlayerManager.characterInfo.OpenPlayerShopState = State;
        PlayerManager.characterInfo.PlayerShopName = ShopName;
        initMyShop();
    }

    public void OnGetItemShowPriceMsgReturn(int itemid, int rate)
    {
        if (rate != 0)
        {
            nowShowPrice = rate;
        }
        if (GUIManager._Pad_PlayerShop != null)
        {
            GUIManager._Pad_PlayerShop.OnGetItemShowPriceMsgReturn(itemid, rate);
        }
    }

    public Dictionary<int, BagItem> bagItemDic = new Dictionary<int, BagItem>();

    /// <summary>
    /// Builds a BagItem from a backpack message and stores it under PlayerBackpackID, replacing any
    /// earlier entry so that Add cannot meet a duplicate key. If the item id has no config entry,
    /// the item is still added with only the fields set by EquipmentItem.Create.
    /// </summary>
    public void CreateBagItem(obretix_wwPlayerBackpackMsg backpackMsg)
    {
        if (backpackMsg == null)
        {
            return;
        }
        if (bagItemDic.ContainsKey(backpackMsg.PlayerBackpackID))
        {
            bagItemDic.Remove(backpackMsg.PlayerBackpackID);
        }

        T_base_item config;
        BagItem bagItem = EquipmentItem.Create(BagItemType.Equement);
        if (LoadConfigManager.ItemContainer.dict.ContainsKey(backpackMsg.ItemID.ToString()))
        {
            config = LoadConfigManager.ItemContainer.dict[backpackMsg.ItemID.ToString()];
            bagItem.ItemConfig = config;
            bagItem.posType = PositionType.None;
            bagItem.PlayerBackpackID = backpackMsg.PlayerBackpackID;
            bagItem.PlayerID = backpackMsg.PlayerID;
            bagItem.ItemId = backpackMsg.ItemID;
            bagItem.ItemIndex = backpackMsg.ItemIndex;
            bagItem.Num = backpackMsg.Num;
            bagItem.IsBinding = backpackMsg.IsBinding;
            bagItem.StrongLevel = backpackMsg.StrongLevel;
            bagItem.AscriptionId = backpackMsg.AscriptionID;
            bagItem.enchantLevel = backpackMsg.EnchantLevel;
            bagItem.PetChangeJoblevel = backpackMsg.PetChangeJobLevel;
            bagItem.AvoidTime = backpackMsg.AvoidTime;
            bagItem.PartnerName = backpackMsg.PartnerName;
            bagItem.Star = backpackMsg.Star;
            bagItem.QualificLevel = backpackMsg.ZizhiLevel;
            bagItem.PartnerLevel = backpackMsg.PartnerLevel;
            bagItem.PartnerExp = (uint)backpackMsg.PartnerExp;
            bagItem.futiPos = backpackMsg.FutiPos;
            bagItem.PartnerFightStatus = backpackMsg.PartnerFightStatus;
            bagItem.PartnerReliveTime = backpackMsg.PartnerRelieveTime;
            bagItem.Tizhen = backpackMsg.Tizhen;
            bagItem.addExp = backpackMsg.AddExp;

            // The lists are cleared and copied entry by entry, so the BagItem keeps its own
            // IntintMapMsg objects and not the message's.
            bagItem.PartnerSkill.Clear();


            for (int i = 0; i < backpackMsg.PartnerSkill.Count; i++)
            {
                bagItem.PartnerSkill.Add(backpackMsg.PartnerSkill[i]);
            }

            bagItem.BesetMsg.Clear();
            for (int i = 0; i < backpackMsg.BesetMsg.Count; i++)
            {
                IntintMapMsg imk = new IntintMapMsg();
                imk.Key = backpackMsg.BesetMsg[i].Key;
                imk.Value = backpackMsg.BesetMsg[i].Value;
                bagItem.BesetMsg.Add(imk);
            }

            bagItem.xilianProMsg.Clear();
            for (int i = 0; i < backpackMsg.XilianProMsg.Count; i++)
            {
                IntintMapMsg imk = new IntintMapMsg();
                imk.Key = backpackMsg.XilianProMsg[i].Key;
                imk.Value = backpackMsg.XilianProMsg[i].Value;
                bagItem.xilianProMsg.Add(imk);
            }
            bagItem.xilianProPreMsg.Clear();
            for (int i = 0; i < backpackMsg.XilianProPreMsg.Count; i++)
            {
                IntintMapMsg imk = new IntintMapMsg();
                imk.Key = backpackMsg.XilianProPreMsg[i].Key;
                imk.Value = backpackMsg.XilianProPreMsg[i].Value;
                bagItem.xilianProPreMsg.Add(imk);
            }
        }
        bagItemDic.Add(backpackMsg.PlayerBackpackID, bagItem);
        // The whole dictionary is passed on each call, not just the new item.
        PadDataManager._partnerData.AddExternPartner(bagItemDic);
    }



    /// <summary>
    /// Fills the buy list from a market list reply. A Size of 0 shows the empty panel and clears
    /// the list, and it pops a "noitem" tip only while the filter panel is open.
    /// </summary>
    public void OnGetTradeMarketInfo(Com.Message.obretix_wwS_TRADE_MARKET_LIST msg_)
    {
        if (msg_.Size == 0)
        {
            if (GUIManager._Pad_PlayerShop != null)
            {
                if (GUIManager._Pad_PlayerShop.FilterPanel.activeSelf)
                {
                    UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("playershop", "noitem"), PopTipMsgType.SYSMSG_TYPE_RB1, 0);
                }
                GUIManager._Pad_PlayerShop.NullItemPanel.SetActive(true);
                _dicNowShowBuyItem.Clear();
                GUIManager._Pad_PlayerShop.ReflashItemHouse();
            }
            return;
        }

        _dicNowShowBuyItem.Clear();
        if (msg_.obretix_wwTradeMarketMsg != null && msg_.obretix_wwTradeMarketMsg.Count > 0)
        {
            List<Com.Message.obretix_wwTradeMarketMsg> singleItemList = new List<Com.Message.obretix_wwTradeMarketMsg>();
            // A run of consecutive messages with the same item id shares one list, and a new list
            // starts whenever the id changes. For ids A, A, B, A, the second A group is not
            // stored.
            foreach (var item in msg_.obretix_wwTradeMarketMsg)
            {
                int itemid = item.PbMsg.ItemID;
                if (singleItemList.Count > 0)
                {
                    if (singleItemList[0].PbMsg.ItemID != itemid)
                    {
                        singleItemList = new List<Com.Message.obretix_wwTradeMarketMsg>();
                    }
                    
                    singleItemList.Add(item);
                }
                else
                {
                    singleItemList.Add(item);
                }

                // Only the first run of an id is stored. It is sorted by Diamond as each item joins
                // it.
                if (!_dicNowShowBuyItem.ContainsKey(itemid))
                {
                    _dicNowShowBuyItem.Add(itemid, singleItemList);

                }
                singleItemList.Sort((A, B) => A.Diamond.CompareTo(B.Diamond));
            }
            if (GUIManager._Pad_PlayerShop != null)
            {
                GUIManager._Pad_PlayerShop.ReflashItemHouse();
            }
        }
    }



    public void ListHouseMsgReturn()
    {
        if (GUIManager._Pad_PlayerShop != null)
        {
            GUIManager._Pad_PlayerShop.ReflashItemHouse();
        }
    }

    public void OnBuyMsgReturn(int TradeID, int num)
    {
        if (GUIManager._Pad_PlayerShop != null)
        {
            GUIManager._Pad_PlayerShop.OnBuyMsgReturn(TradeID, num);
        }
    }

    /// <summary>
    /// A search reply holds one item id, taken from its first message. It replaces only that id's
    /// entry and leaves the other ids in the buy list.
    /// </summary>
    public void OnSearchItemMsgReturn(Com.Message.obretix_wwS_TRADE_MARKET_SEARCH msg_)
    {
        if (msg_.Size == 0)
        {
            if (GUIManager._Pad_PlayerShop != null)
            {
                GUIManager._Pad_PlayerShop.NullItemPanel.SetActive(true);
                // Nothing found: the rows of an earlier list or search go.
                _dicNowShowBuyItem.Clear();
                GUIManager._Pad_PlayerShop.ReflashItemHouse();
            }
            return;
        }

        if (msg_.obretix_wwTradeMarketMsg != null && msg_.obretix_wwTradeMarketMsg.Count > 0)
        {
            int itemid = msg_.obretix_wwTradeMarketMsg[0].PbMsg.ItemID;
            List<Com.Message.obretix_wwTradeMarketMsg> singleItemList = new List<Com.Message.obretix_wwTradeMarketMsg>();
            for (int i = 0; i < msg_.obretix_wwTradeMarketMsg.Count; i++)
            {
                singleItemList.Add(msg_.obretix_wwTradeMarketMsg[i]);
            }

            if (!_dicNowShowBuyItem.ContainsKey(itemid))
            {
                _dicNowShowBuyItem.Add(itemid, singleItemList);
            }
            else
            {
                _dicNowShowBuyItem.Remove(itemid);
                _dicNowShowBuyItem.Add(itemid, singleItemList);
            }

            if (GUIManager._Pad_PlayerShop != null)
            {
                GUIManager._Pad_PlayerShop.OnSearchItemMsgReturn(itemid);
            }
        }
    }

    /// <summary>
    /// Adds an id to the history unless it is already there. At 6 entries the oldest is dropped
    /// first. The list is saved under "HistroySearch_" plus the character id as ids joined with
    /// "_", so ids 5 and 7 are stored as "5_7_".
    /// </summary>
    public void SetSearchHistroyItemID(int itemID)
    {
        if (SearchHistoryItemID.Contains(itemID))
        {
            return;
        }
        if (SearchHistoryItemID.Count >= 6)
        {
            SearchHistoryItemID.RemoveAt(0);
        }
        SearchHistoryItemID.Add(itemID);
        string key = string.Format("HistroySearch_{0}", PlayerManager.characterInfo.cid);
        string ids = string.Empty;
        for (int i = 0; i < SearchHistoryItemID.Count; i++)
        {
            ids = ids + SearchHistoryItemID[i] + "_";
        }
        UnityEngine.PlayerPrefs.SetString(key, ids);
    }

    /// <summary>
    /// Merges the saved ids into the in-memory list, skipping duplicates. No limit is applied here.
    /// </summary>
    public void GetSearchHistroyItemID()
    {
        string key = string.Format("HistroySearch_{0}", PlayerManager.characterInfo.cid);
        string ids = UnityEngine.PlayerPrefs.GetString(key);
        if (string.IsNullOrEmpty(ids))
        {
            return;
        }
        // The saved ids end with "_": the empty piece after it is no item.
        string[] idArray = ids.Split(new char[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < idArray.Length; i++)
        {
            if (!SearchHistoryItemID.Contains(ExtensionMethods.ToInt(idArray[i])))
            {
                SearchHistoryItemID.Add(ExtensionMethods.ToInt(idArray[i]));
            }
        }
    }
}
