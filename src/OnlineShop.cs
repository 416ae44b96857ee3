using System.Collections.Generic;
using com.game.data.bean;
using UnityEngine;

/// <summary>
/// The shop (GUIManager.PadShop): tabs by shop page (T_base_shop.PAGE), sub-tabs by paging, the items
/// of the selected tab (shopItem views), the purchase view of the item clicked, and the VIP and
/// monthly-card (yueka) states. Purchases go through CServicesShop; what they cost is the server's
/// business.
/// </summary>
public class OnlineShop : PadBase
{
    public UIToggle[] toggles = new UIToggle[0];
    public UIToggle[] titleToggles = new UIToggle[0];
    public int CurrentToggle;
    public int CurrentTitleToggle;

    public Transform ItemGrid;
    public shopItem ItemTemplate;
    public List<shopItem> Items = new List<shopItem>();

    /// <summary>
    /// The purchase view: the clicked item, its price and description.
    /// </summary>
    public GameObject BuyPanel;
    public UILabel BuyName;
    public UILabel BuyPrice;
    public UILabel BuyDesc;

    /// <summary>
    /// VIP days left, monthly-card days left and its claim button (shown while today's diamonds wait).
    /// </summary>
    public UILabel VipEndTime;
    public UILabel YueKaEndTime;
    public GameObject YueKaReceiveBtn;
    public GameObject VipFirstReceiveBtn;

    public override void ShowPad(bool isShow)
    {
        base.ShowPad(isShow);
        if (isShow)
        {
            CServicesShop.SendShopBuyLog();
            refreshItems(null);
            SetVipData();
            UpdateYueKa();
        }
    }

    /// <summary>
    /// Opens the shop on tab page.
    /// </summary>
    public void ShowPad(bool isShow, int page)
    {
        SetCurrentToggle(page);
        ShowPad(isShow);
    }

    public void SetCurrentToggle(int index)
    {
        CurrentToggle = index;
        if (index >= 0 && index < toggles.Length)
        {
            toggles[index].value = true;
        }
        CurrentTitleToggle = 0;
        if (IsShow())
        {
            refreshItems(null);
        }
    }

    public void SetTitleToggle(int index)
    {
        CurrentTitleToggle = index;
        if (index >= 0 && index < titleToggles.Length)
        {
            titleToggles[index].value = true;
        }
        if (IsShow())
        {
            refreshItems(null);
        }
    }

    /// <summary>
    /// Shows items, or with null the rows of the shop table on the current tab and sub-tab that the
    /// player's level has opened, in POS order; limits come from the buy log (PlayerFunData), asked for at
    /// each opening.
    /// </summary>
    public void refreshItems(List<ShopItmsInfo> items)
    {
        if (items == null)
        {
            items = new List<ShopItmsInfo>();
            List<T_base_shop> rows = LoadConfigManager.ShopContainer.list.FindAll(o => o.PAGE == CurrentToggle && o.PAGING == CurrentTitleToggle && o.OPEN_LEVEL <= PlayerManager.characterInfo.level_);
            rows.Sort((a, b) => a.POS.CompareTo(b.POS));
            foreach (T_base_shop row in rows)
            {
                items.Add(new ShopItmsInfo
                {
                    tpid = (uint)row.ITEM_ID.ToInt(),
                    BASE_SHOP = row,
                    BIND_DIAMOND = (uint)row.BIND_DIAMOND,
                    DIAMOND = (uint)row.DIAMOND,
                    bndyb = (uint)row.BIND_DIAMOND,
                    daycanbuy = (uint)row.LIMIT_NUM,
                    showeff = (uint)row.TAG,
                });
            }
        }
        while (Items.Count < items.Count)
        {
            Items.Add(Instantiate(ItemTemplate, ItemGrid));
        }
        for (int i = 0; i < Items.Count; i++)
        {
            Items[i].gameObject.SetActive(i < items.Count);
            if (i < items.Count)
            {
                Items[i].SetInfo(items[i], i, true);
            }
        }
        UIGrid grid = ItemGrid.GetComponent<UIGrid>();
        if (grid != null)
        {
            grid.Reposition();
        }
    }

    /// <summary>
    /// Opens (or closes) the purchase view on an item; opened, it brings up the buy tip
    /// (UIToolTipManager.ShowShopSecondPad), which sends the purchase.
    /// </summary>
    public void setPriceAndDescShow(bool isShow, TempShop shop)
    {
        BuyPanel.SetActive(isShow);
        if (!isShow || shop == null)
        {
            return;
        }
        T_base_item config;
        LoadConfigManager.ItemContainer.dict.TryGetValue(shop.tpid.ToString(), out config);
        BuyName.text = config == null ? string.Empty : config.NAME;
        BuyDesc.text = config == null ? string.Empty : config.DESC;
        BuyPrice.text = shop.BASE_SHOP == null ? string.Empty : (shop.BASE_SHOP.DIAMOND > 0 ? shop.BASE_SHOP.DIAMOND : shop.BASE_SHOP.BIND_DIAMOND).ToString();
        UIToolTipManager.Instance.ShowShopSecondPad(true, shop);
    }

    /// <summary>
    /// The VIP view: days left and the first-claim button.
    /// </summary>
    public void SetVipData()
    {
        SetVipEndTiem();
        VipFirstReceiveBtn.SetActive(PlayerManager.characterInfo.isVip && PlayerManager.characterInfo.vipFlag == 0);
    }

    public void SetVipEndTiem()
    {
        long left = PlayerManager.characterInfo.vipEndTime - APP.Instance.timer.GetServerMilliseconds();
        VipEndTime.text = left > 0 ? (left / 86400000 + 1).ToString() : "0";
    }

    /// <summary>
    /// The monthly card view: days left and whether today's diamonds wait.
    /// </summary>
    public void UpdateYueKa()
    {
        long left = PlayerManager.characterInfo.superVipEndTime - APP.Instance.timer.GetServerSeconds();
        YueKaEndTime.text = left > 0 ? (left / 86400 + 1).ToString() : "0";
        YueKaReceiveBtn.SetActive(PlayerManager.characterInfo.isSuperVip && !PlayerManager.characterInfo.haveReceive());
    }
}
