using System.Collections.Generic;
using Com.Message;
using Google.Protobuf.Collections;
using UnityEngine;

/// <summary>
/// The trade market panel (GUIManager._Pad_PlayerShop). "My shop": the bag items that can be sold
/// (MyShopItem slots), the shelf of own listings (MyShelfItem slots), the income and the sale log;
/// "buy": the listings of the item searched or picked (BuyItem rows). PadDataManager._playerShopData
/// keeps what the server sent and calls back here.
/// </summary>
public class Pad_PlayerShop : PadBase
{
    public UITexture MainBg;

    /// <summary>
    /// Shown while the player has no shop yet (buying one opens it); the shop itself, with its name.
    /// </summary>
    public GameObject OpenShopPanel;
    public GameObject MyShopPanel;
    public UILabel ShopName;

    /// <summary>
    /// The sell and take-back views of one item, the panel that buys more shelf cells, the filter
    /// (search) panel and the "nothing found" panel.
    /// </summary>
    public GameObject OnSellPanel;
    public GameObject OffSellPanel;
    public GameObject BuyShelfGridPanel;
    public GameObject FilterPanel;
    public GameObject NullItemPanel;

    /// <summary>
    /// Listings on the shelf out of its cells ("3/9"), and the diamonds the sales earned.
    /// </summary>
    public UILabel ShelfNum;
    public UILabel Income;

    /// <summary>
    /// Sellable bag items, shelf cells and their templates; listings to buy.
    /// </summary>
    public Transform MyShopGrid;
    public GameObject MyShopItemTemplate;
    public List<MyShopItem> MyShopItems = new List<MyShopItem>();
    public Transform MyShelfGrid;
    public GameObject MyShelfItemTemplate;
    public List<MyShelfItem> MyShelfItems = new List<MyShelfItem>();
    public List<BuyItem> BuyItems = new List<BuyItem>();

    /// <summary>
    /// The sell view's market price (diamonds per unit).
    /// </summary>
    public UILabel SellPrice;

    /// <summary>
    /// The open-shop panel's name input; the sell view's item, count and unit price inputs; the
    /// take-back view's item; the filter's item name input and its search history entries.
    /// </summary>
    public UIInput ShopNameInput;
    public GuiBagItem SellItem;
    public UIInput SellNumInput;
    public UIInput SellPriceInput;
    public GuiBagItem OffSellItem;
    public UIInput SearchInput;
    public List<SearchItem> SearchItems = new List<SearchItem>();

    /// <summary>
    /// The bag item the sell view puts on sale, the shelf listing the take-back view takes back.
    /// </summary>
    private BagItem sellBagItem;
    private int offSellTradeID;

    /// <summary>
    /// The sale log, one line a sale.
    /// </summary>
    public UILabel SellLog;
    /// <summary>
    /// Tab of the log, whose red dot CheckRedPoint(11) refreshes.
    /// </summary>
    public GameObject LogTab;

    /// <summary>
    /// Opening builds the sellable list (which asks for the own listings), and asks for the income and
    /// the sale log.
    /// </summary>
    public override void ShowPad(bool isShow)
    {
        base.ShowPad(isShow);
        if (isShow)
        {
            PadDataManager._playerShopData.initShopItemData();
            CservicesTradeMarket.SendSynTradeMarketDiamond();
            CservicesTradeMarket.SendTradeMarketLog();
        }
        else
        {
            LuaHelper.UnloadObject("MainBg", false);
        }
    }

    public override void CheckRedPoint(int index = -1)
    {
        AddRedMask(LogTab.transform, PadDataManager._playerShopData.CheckPadRed() || PadDataManager._playerShopData.HasTimeOut);
    }

    public void ShowOpenShopPanel()
    {
        OpenShopPanel.SetActive(true);
        MyShopPanel.SetActive(false);
    }

    public void ShowMyShopPanel(string shopName)
    {
        OpenShopPanel.SetActive(false);
        MyShopPanel.SetActive(true);
        ShopName.text = shopName;
    }

    /// <summary>
    /// Makes sure there are count sellable-item slots.
    /// </summary>
    public void AddMyShopItem(int count)
    {
        while (MyShopItems.Count < count)
        {
            GameObject go = Instantiate(MyShopItemTemplate, MyShopGrid);
            go.SetActive(true);
            MyShopItem slot = new MyShopItem();
            slot.ShopItem = go.GetComponent<GuiBagItem>();
            MyShopItems.Add(slot);
        }
    }

    /// <summary>
    /// Empties the sellable-item slots, hiding those past count.
    /// </summary>
    public void SetShopItemDefaultShow(int count)
    {
        for (int i = 0; i < MyShopItems.Count; i++)
        {
            MyShopItems[i].ShopItem.SetValue((BagItem)null, false);
            MyShopItems[i].ShopItem.SetActive(i < count);
        }
    }

    /// <summary>
    /// Shows a sellable bag item in slot keyIndex; a click opens its sell view.
    /// </summary>
    public void initMyShopItemInfo(int keyIndex, BagItem bagItem, int num)
    {
        if (keyIndex < MyShopItems.Count)
        {
            MyShopItems[keyIndex].SetMyShopItemInfo(keyIndex, bagItem, OnClickSellItem, num);
        }
    }

    /// <summary>
    /// Makes sure there are count shelf cells, and a locked one past them (its click opens the
    /// panel that buys it).
    /// </summary>
    public void AddMyShelfItem(int count)
    {
        while (MyShelfItems.Count < count + 1)
        {
            GameObject go = Instantiate(MyShelfItemTemplate, MyShelfGrid);
            go.SetActive(true);
            MyShelfItem cell = new MyShelfItem();
            cell.ShelfItem = go.GetComponent<GuiBagItem>();
            cell.ShelfItem.ActionOnClick = OnClickShelfItem;
            cell.SellItemName = go.transform.Find("Name").GetComponent<UILabel>();
            cell.SellPrice = go.transform.Find("Price").GetComponent<UILabel>();
            cell.SubScript = go.transform.Find("SubScript").GetComponent<UISprite>();
            cell.SubScriptText = cell.SubScript.transform.Find("Label").GetComponent<UILabel>();
            cell.Lock = go.transform.Find("Lock").gameObject;
            MyShelfItems.Add(cell);
        }
        for (int i = 0; i < MyShelfItems.Count; i++)
        {
            MyShelfItems[i].Lock.SetActive(i >= count);
        }
    }

    /// <summary>
    /// Empties shelf cell index.
    /// </summary>
    public void SetShelfDefaultShow(int index)
    {
        if (index >= MyShelfItems.Count)
        {
            return;
        }
        MyShelfItem cell = MyShelfItems[index];
        cell.TradeID = 0;
        cell.ItemNum = 0;
        cell.ShelfItem.SetValue((BagItem)null, false);
        cell.SellItemName.text = string.Empty;
        cell.SellPrice.text = string.Empty;
        cell.SubScript.gameObject.SetActive(false);
    }

    public void initMyShelfItemInfo(int index, int tradeID, int state, BagItem item, int num, string itemName, int price)
    {
        if (index < MyShelfItems.Count)
        {
            MyShelfItems[index].SetMyShelfItemInfo(index, tradeID, state, item, num, itemName, price);
        }
    }

    /// <summary>
    /// Opens the sell view on a bag item and asks its market price.
    /// </summary>
    public void OnClickSellItem(GuiBagItem item)
    {
        OnSellPanel.SetActive(true);
        sellBagItem = item.bagItem;
        SellItem.SetValue(sellBagItem);
        SellNumInput.value = string.Empty;
        SellPriceInput.value = string.Empty;
        CservicesTradeMarket.SendGetItemShowPrice(item.bagItem.ItemId);
    }

    /// <summary>
    /// Opens the shop with the name typed (the server refuses a blank one).
    /// </summary>
    public void OnClickOpenShop()
    {
        CservicesTradeMarket.SendTradeMarketOpen(ShopNameInput.value);
    }

    /// <summary>
    /// Puts the count typed of the sell view's item on sale at the unit price typed.
    /// </summary>
    public void OnClickSell()
    {
        CservicesTradeMarket.SendTradeMarketSell(SellPriceInput.value.ToInt(), 1, sellBagItem.PlayerBackpackID, SellNumInput.value.ToInt());
    }

    /// <summary>
    /// A shelf cell with a listing opens the take-back view on it; the locked cell opens the panel
    /// that buys it.
    /// </summary>
    public void OnClickShelfItem(GuiBagItem item)
    {
        MyShelfItem cell = MyShelfItems.Find(c => c.ShelfItem == item);
        if (cell != null && cell.Lock.activeSelf)
        {
            BuyShelfGridPanel.SetActive(true);
            return;
        }
        if (cell == null || cell.TradeID == 0)
        {
            return;
        }
        offSellTradeID = cell.TradeID;
        OffSellItem.SetValue(item.bagItem);
        OffSellPanel.SetActive(true);
    }

    public void OnClickGetBack()
    {
        CservicesTradeMarket.SendTradeMarketGetBack(offSellTradeID);
    }

    /// <summary>
    /// Buys one more shelf cell (the server takes its price in diamonds).
    /// </summary>
    public void OnClickBuyGrid()
    {
        CservicesTradeMarket.SendBuyMarketGrid();
    }

    /// <summary>
    /// Lists the market's items of a kind (t_base_trade_market ID).
    /// </summary>
    public void OnClickList(int baseTradeID)
    {
        CservicesTradeMarket.SendTradeMarketList(baseTradeID);
    }

    /// <summary>
    /// Buys the listing of buy row index.
    /// </summary>
    public void OnClickBuy(int index)
    {
        CservicesTradeMarket.SendTradeMarketBuy(BuyItems[index].TradeID);
    }

    /// <summary>
    /// Opens the filter with the items searched before.
    /// </summary>
    public void OnClickFilter()
    {
        FilterPanel.SetActive(true);
        PadDataManager._playerShopData.GetSearchHistroyItemID();
        List<int> history = PadDataManager._playerShopData.SearchHistoryItemID;
        for (int i = 0; i < SearchItems.Count; i++)
        {
            SearchItems[i].SearchItemBtn.gameObject.SetActive(i < history.Count);
            if (i < history.Count)
            {
                SearchItems[i].SetSearchItemInfo(i, history[i]);
                SearchItems[i].NowSearchItem.SetValue(history[i]);
                SearchItems[i].SearchItemName.text = SearchItems[i].NowSearchItem.nameStr;
            }
        }
    }

    /// <summary>
    /// Searches the market for the item of the name typed, kept in the search history.
    /// </summary>
    public void OnClickSearch()
    {
        com.game.data.bean.T_base_item item = LoadConfigManager.ItemContainer.list.Find(i => i.NAME == SearchInput.value.Trim());
        if (item == null)
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("playershop", "noitem"), PopTipMsgType.SYSMSG_TYPE_RB1, 0);
            return;
        }
        PadDataManager._playerShopData.SetSearchHistroyItemID(item.ITEM_ID);
        CservicesTradeMarket.SendSearchItem(item.ITEM_ID);
    }

    /// <summary>
    /// Searches again for the item of search history entry index.
    /// </summary>
    public void OnClickSearchHistory(int index)
    {
        CservicesTradeMarket.SendSearchItem(SearchItems[index].ItemID);
    }

    /// <summary>
    /// Closes one of the panel's views (sell, take back, filter, nothing found).
    /// </summary>
    public void OnClickClose(GameObject view)
    {
        view.SetActive(false);
    }

    public void OnClickCloseBtn()
    {
        ShowPad(false);
    }

    /// <summary>
    /// The market price of itemid (0 = none known, the last one stays).
    /// </summary>
    public void OnGetItemShowPriceMsgReturn(int itemid, int rate)
    {
        SellPrice.text = PadDataManager._playerShopData.nowShowPrice.ToString();
    }

    /// <summary>
    /// Shows the listings of the item picked (the first group held), cheapest first.
    /// </summary>
    public void ReflashItemHouse()
    {
        NullItemPanel.SetActive(PadDataManager._playerShopData._dicNowShowBuyItem.Count == 0);
        foreach (KeyValuePair<int, List<obretix_wwTradeMarketMsg>> group in PadDataManager._playerShopData._dicNowShowBuyItem)
        {
            ShowBuyItems(group.Value);
            return;
        }
        ShowBuyItems(new List<obretix_wwTradeMarketMsg>());
    }

    public void OnSearchItemMsgReturn(int itemid)
    {
        FilterPanel.SetActive(false);
        List<obretix_wwTradeMarketMsg> list;
        if (PadDataManager._playerShopData._dicNowShowBuyItem.TryGetValue(itemid, out list))
        {
            NullItemPanel.SetActive(list.Count == 0);
            ShowBuyItems(list);
        }
    }

    /// <summary>
    /// A purchase went through: the row of tradeID loses num items (0: the whole listing, as a
    /// purchase names only the listing), and goes when none are left.
    /// </summary>
    public void OnBuyMsgReturn(int tradeID, int num)
    {
        for (int i = 0; i < BuyItems.Count; i++)
        {
            if (BuyItems[i].TradeID != tradeID)
            {
                continue;
            }
            BuyItems[i].ItemNum -= num > 0 ? num : BuyItems[i].ItemNum;
            BuyItems[i].BuyItemNum.text = BuyItems[i].ItemNum.ToString();
            if (BuyItems[i].ItemNum <= 0)
            {
                BuyItems[i].NowBuyItem.transform.parent.gameObject.SetActive(false);
            }
        }
    }

    public void SetIncome(uint diamond)
    {
        PadDataManager._playerShopData.TradeMarketEarnings = diamond;
        Income.text = diamond.ToString();
    }

    /// <summary>
    /// The sale log: what was sold (or bought), for how much, newest first.
    /// </summary>
    public void refreshSellLog_(RepeatedField<TradeMarketLogMsg> logList)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        for (int i = logList.Count - 1; i >= 0; i--)
        {
            TradeMarketLogMsg log = logList[i];
            com.game.data.bean.T_base_item config;
            string name = LoadConfigManager.ItemContainer.dict.TryGetValue(log.ItemID.ToString(), out config) ? config.NAME : SystemManager.database.GetLanguagePark("playershop", "moneyname");
            sb.Append(name).Append(' ').Append(log.TotalDiamond).Append('\n');
        }
        SellLog.text = sb.ToString();
    }

    private void ShowBuyItems(List<obretix_wwTradeMarketMsg> list)
    {
        for (int i = 0; i < BuyItems.Count; i++)
        {
            BuyItem row = BuyItems[i];
            row.NowBuyItem.transform.parent.gameObject.SetActive(i < list.Count);
            if (i >= list.Count)
            {
                continue;
            }
            obretix_wwTradeMarketMsg msg = list[i];
            row.SetBuyItemInfo(i, msg.TradeID, msg.PbMsg.PlayerBackpackID, msg.Num);
            row.ItemID = msg.PbMsg.ItemID;
            row.ItemNum = msg.Num;
            row.Price = msg.Diamond;
            row.AllPrice = msg.TotalDiamond;
            row.NowBuyItem.SetValue(msg.PbMsg.ItemID);
            row.BuyItemName.text = row.NowBuyItem.nameStr;
            row.BuyItemNum.text = msg.Num.ToString();
            row.BuyAllPrice.text = msg.TotalDiamond.ToString();
        }
    }
}
