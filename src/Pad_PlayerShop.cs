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
    /// Makes sure there are count shelf cells.
    /// </summary>
    public void AddMyShelfItem(int count)
    {
        while (MyShelfItems.Count < count)
        {
            GameObject go = Instantiate(MyShelfItemTemplate, MyShelfGrid);
            go.SetActive(true);
            MyShelfItem cell = new MyShelfItem();
            cell.ShelfItem = go.GetComponent<GuiBagItem>();
            cell.SellItemName = go.transform.Find("Name").GetComponent<UILabel>();
            cell.SellPrice = go.transform.Find("Price").GetComponent<UILabel>();
            cell.SubScript = go.transform.Find("SubScript").GetComponent<UISprite>();
            cell.SubScriptText = cell.SubScript.transform.Find("Label").GetComponent<UILabel>();
            MyShelfItems.Add(cell);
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
        CservicesTradeMarket.SendGetItemShowPrice(item.bagItem.ItemId);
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
