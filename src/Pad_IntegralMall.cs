using System.Collections.Generic;
using com.game.data.bean;

/// <summary>
/// The points mall (GUIManager.PadIntegralMall): one tab per exchange shop type (1 others, 2 guild,
/// 3 wins, IntegralMallData.Getmalltiles), each tile trading NEED_NUM of NEED_ITEM_ID for the item of
/// GET_ITEM_INFO ("type,itemid,num", the id read as Pad_SystemSetData reads it), up to LIMIT_NUM times; the guild tab pays in the player's guild contribution.
/// </summary>
public class Pad_IntegralMall : PadBase
{
    public UIToggle[] toggles = new UIToggle[0];
    public int CurrentToggle = 1;

    /// <summary>
    /// Tiles: the item got, what it costs and the exchanges left (LIMIT_NUM 0 = no limit).
    /// </summary>
    public List<GuiBagItem> TileItems = new List<GuiBagItem>();
    public List<UILabel> TileCosts = new List<UILabel>();
    public List<UILabel> TileLefts = new List<UILabel>();
    /// <summary>
    /// What the player has to pay with on this tab.
    /// </summary>
    public UILabel Coin;

    protected override void Awake()
    {
        base.Awake();
        for (int i = 0; i < TileItems.Count; i++)
        {
            TileItems[i].ActionOnClick = OnClickTile;
        }
    }

    /// <summary>
    /// A tile clicked: one exchange of it (the guild tab's through the guild), refused once its
    /// LIMIT_NUM exchanges are made; the reply's count comes back through ExChangeResult.
    /// </summary>
    public void OnClickTile(GuiBagItem item)
    {
        T_base_exchange_shop tile = GameDataManager.integralmallData.Getmalltiles(CurrentToggle)[TileItems.IndexOf(item)];
        if (tile.LIMIT_NUM != 0 && GameDataManager.integralmallData.GetItemNum(tile.SHOP_ID) >= tile.LIMIT_NUM)
        {
            UIToolTipManager.Instance.ShowPopTipMessage("兑换次数已用完", PopTipMsgType.SYSMSG_TYPE_MIDMSG);
            return;
        }
        if (CurrentToggle == 2)
        {
            CServicesShop.SendShopGuildExchange(1, tile.SHOP_ID);
        }
        else
        {
            CServicesShop.SendShopExchange(tile.SHOP_ID, 1);
        }
    }

    public override void ShowPad(bool isShow)
    {
        base.ShowPad(isShow);
        if (isShow)
        {
            CServicesShop.SendShopGetExchangeLog();
            UpdateTile();
        }
    }

    /// <summary>
    /// A tab turned on (tabs in the order of their shop types) shows its tiles.
    /// </summary>
    public void OnToggleChange()
    {
        if (UIToggle.current.value)
        {
            SetCurrentToggle(System.Array.IndexOf(toggles, UIToggle.current) + 1);
        }
    }

    public void SetCurrentToggle(int typeid)
    {
        CurrentToggle = typeid;
        // Set on each tab: the group turns off only the shown tabs, and the pad may be hidden (TitleShow
        // sets the guild tab before showing it).
        for (int i = 0; i < toggles.Length; i++)
        {
            toggles[i].Set(i == typeid - 1);
        }
        if (IsShow())
        {
            UpdateTile();
        }
    }

    /// <summary>
    /// Redraws the tiles of the current tab with the exchanges made so far.
    /// </summary>
    public void UpdateTile()
    {
        List<T_base_exchange_shop> tiles = GameDataManager.integralmallData.Getmalltiles(CurrentToggle) ?? new List<T_base_exchange_shop>();
        for (int i = 0; i < TileItems.Count; i++)
        {
            TileItems[i].SetActive(i < tiles.Count);
            if (i >= tiles.Count)
            {
                continue;
            }
            T_base_exchange_shop tile = tiles[i];
            string[] get = tile.GET_ITEM_INFO.Split(',');
            TileItems[i].SetValue(get[1].ToInt());
            TileItems[i].SetItemNum(get.Length > 2 ? get[2].ToInt() : 1);
            TileCosts[i].text = tile.NEED_NUM.ToString();
            TileLefts[i].text = tile.LIMIT_NUM == 0 ? string.Empty : (tile.LIMIT_NUM - GameDataManager.integralmallData.GetItemNum(tile.SHOP_ID)).ToString();
        }
        UpdateCoin();
    }

    /// <summary>
    /// The guild tab shows the guild contribution; the others the bag count of the first tile's cost
    /// item, or the gold when it costs none (NEED_ITEM_ID 0: priced in gold, as CheckMoney reads it).
    /// </summary>
    public void UpdateCoin()
    {
        if (CurrentToggle == 2)
        {
            Coin.text = GameDataManager.clanData.GetSelfInfoInGuild().currentContribution.ToString();
            return;
        }
        List<T_base_exchange_shop> tiles = GameDataManager.integralmallData.Getmalltiles(CurrentToggle);
        if (tiles != null && tiles.Count > 0 && tiles[0].NEED_ITEM_ID == 0)
        {
            Coin.text = PlayerManager.characterInfo.gold.ToString();
            return;
        }
        Coin.text = tiles == null || tiles.Count == 0 ? "0" : PlayerManager.bagPacks.GetItemNum(tiles[0].NEED_ITEM_ID).ToString();
    }
}
