using System;
using System.Collections.Generic;
using com.game.data.bean;
using UnityEngine;

/// <summary>
/// The tips layer's windows over the game's modules: item details (with the bag's item actions), a newly opened skill, a shop
/// purchase, the boss auction, another player's partner and the world bosses' return icons.
/// </summary>
public partial class UIToolTipManager
{
    public ToolPublicSale ToolPublicSale;
    public ToolShowPartner ToolShowPartner;

    /// <summary>
    /// The icon copied into TipSpriteGrid for each world boss waiting to come back.
    /// </summary>
    public BossIns WorldBossIconTemplate;

    /// <summary>
    /// An item's details: icon, name in its quality's colour, description and count.
    /// </summary>
    public GameObject ItemTip;
    public GuiBagItem ItemTipIcon;
    public UILabel ItemTipName;
    public UILabel ItemTipDesc;
    public UILabel ItemTipNum;
    /// <summary>
    /// The tip's buttons for an entry of the own bag (use it, or put it on when it is equipment;
    /// move it into the storage while that is open) and for worn equipment (take it off).
    /// </summary>
    public GameObject ItemTipUse;
    public GameObject ItemTipPutOn;
    public GameObject ItemTipStore;
    public GameObject ItemTipPutDown;
    private BagItem itemTipItem;

    /// <summary>
    /// A skill the player has just opened: its icon and name, gone after OpenSkillSeconds.
    /// </summary>
    public GameObject OpenSkillPad;
    public UISprite OpenSkillIcon;
    public UILabel OpenSkillName;
    public float OpenSkillSeconds = 3f;

    /// <summary>
    /// The purchase of one shop entry: what and how many, with a buy and a close button.
    /// </summary>
    public GameObject ShopPad;
    public UILabel ShopPadName;
    public UILabel ShopPadCount;
    public GameObject ShopPadBuy;
    public GameObject ShopPadClose;

    private bool shopWired;
    private TempShop curShop;

    /// <summary>
    /// An item's details. A preview (an item shown, not one held) leaves the count out.
    /// </summary>
    public void ShowPad(bool isShow, BagItem item, bool isPreview)
    {
        if (isShow)
        {
            ItemTipIcon.SetValue(item, false);
            ItemTipName.text = UIUtility.GetItemColorbyQual(item.ItemConfig.QUALITY) + item.ItemConfig.NAME + "[-]";
            ItemTipDesc.text = item.ItemConfig.DESC;
            ItemTipNum.text = isPreview ? string.Empty : item.Num.ToString();
            itemTipItem = item;
            BagItem own;
            EquipmentItem worn;
            bool inBag = !isPreview && item.posType == PositionType.Bag
                && PlayerManager.bagPacks.BagItemPackIndexs.TryGetValue(item.PlayerBackpackID, out own) && own.ItemId == item.ItemId;
            bool isEquip = item.ItemConfig.TYPE == (int)ItemType.equip;
            ItemTipUse.SetActive(inBag && !isEquip && item.ItemConfig.USE_TYPE != 0);
            ItemTipPutOn.SetActive(inBag && isEquip);
            ItemTipStore.SetActive(inBag && GUIManager._Pad_Bag != null && GUIManager._Pad_Bag.WareHousePanel.activeInHierarchy);
            ItemTipPutDown.SetActive(!isPreview && item.posType == PositionType.Body
                && PlayerManager.bagPacks.EquipmentPackIndexs.TryGetValue(item.PlayerBackpackID, out worn) && worn.ItemId == item.ItemId);
        }
        ItemTip.SetActive(isShow);
    }

    /// <summary>
    /// Uses one of the bag entry the tip shows.
    /// </summary>
    public void OnClickItemTipUse()
    {
        CServicesBackPack.SendUseBackPackItem(itemTipItem.PlayerBackpackID, 1, 0);
        TooltipBack();
    }

    /// <summary>
    /// Puts the equipment the tip shows on, at the position of its kind.
    /// </summary>
    public void OnClickItemTipPutOn()
    {
        CServicesEquipment.SendEquipmentPutOn(itemTipItem.PlayerBackpackID, EquipConst.GetEquipPos(itemTipItem.GetTotalEquipScore(0), itemTipItem.ItemConfig.SUB_TYPE));
        TooltipBack();
    }

    /// <summary>
    /// Moves the bag entry the tip shows into the storage.
    /// </summary>
    public void OnClickItemTipStore()
    {
        CServicesBackPack.SendMoveItemBagToStorage(itemTipItem.PlayerBackpackID);
        TooltipBack();
    }

    /// <summary>
    /// Takes the worn equipment the tip shows off.
    /// </summary>
    public void OnClickItemTipPutDown()
    {
        CServicesEquipment.SendEquipmentPutDown(itemTipItem.PlayerBackpackID);
        TooltipBack();
    }

    /// <summary>
    /// The details of an item of the table by id, shown while a slot is pressed (pos: the place on
    /// the pad, one here); TooltipBack hides them.
    /// </summary>
    public void ShowPropTipOnPad(int pos, int itemId)
    {
        BagItem item = new BagItem();
        item.ItemId = itemId;
        item.ItemConfig = LoadConfigManager.ItemContainer.dict[itemId.ToString()];
        ShowPad(true, item, true);
    }

    public void TooltipBack()
    {
        ItemTip.SetActive(false);
        LinkTip.SetActive(false);
    }

    /// <summary>
    /// A newly opened skill; autoHide closes it after OpenSkillSeconds.
    /// </summary>
    public void ShowOpenSkill(bool isShow, skillsInfo info, bool autoHide)
    {
        CancelInvoke("HideOpenSkill");
        if (isShow)
        {
            OpenSkillIcon.spriteName = info.ICON;
            OpenSkillName.text = info.name;
            if (autoHide)
            {
                Invoke("HideOpenSkill", OpenSkillSeconds);
            }
        }
        OpenSkillPad.SetActive(isShow);
    }

    private void HideOpenSkill()
    {
        OpenSkillPad.SetActive(false);
    }

    /// <summary>
    /// The purchase of a shop entry: buying sends the shop buy (its row, the count, at least one,
    /// and the money type), runs the entry's buy callback and closes; closing runs its close
    /// callback.
    /// </summary>
    public void ShowShopSecondPad(bool isShow, TempShop shop)
    {
        if (!shopWired)
        {
            shopWired = true;
            UIEventListener.Get(ShopPadBuy).onClick = go =>
            {
                TempShop bought = curShop;
                ShopPad.SetActive(false);
                CServicesShop.SendShopBuy(bought.BASE_SHOP.SHOP_ID, (int)Math.Max(1u, bought.cnt), (int)bought.mktp);
                if (bought.buyCallback != null)
                {
                    bought.buyCallback();
                }
            };
            UIEventListener.Get(ShopPadClose).onClick = go =>
            {
                ShopPad.SetActive(false);
                if (curShop.closeCallback != null)
                {
                    curShop.closeCallback();
                }
            };
        }
        curShop = shop;
        if (isShow)
        {
            T_base_item cfg;
            LoadConfigManager.ItemContainer.dict.TryGetValue(shop.tpid.ToString(), out cfg);
            ShopPadName.text = cfg != null ? UIUtility.GetItemColorbyQual(cfg.QUALITY) + cfg.NAME + "[-]" : shop.itemname;
            ShopPadCount.text = Math.Max(1u, shop.cnt).ToString();
        }
        ShopPad.SetActive(isShow);
    }

    /// <summary>
    /// Lays out one icon per world boss still waiting to come back (PadBossData.BossRefreshTime
    /// by scene monster), each counting down until it does.
    /// </summary>
    public void InitWorldBossRefresh()
    {
        foreach (Transform child in TipSpriteGrid.transform)
        {
            Destroy(child.gameObject);
        }
        foreach (KeyValuePair<int, TimeData> boss in PadDataManager._bossData.BossRefreshTime)
        {
            T_base_scene_monster mon;
            if (boss.Value.ToSeconds() <= 0 || !LoadConfigManager.SceneMonsterContainer.dict.TryGetValue(boss.Key.ToString(), out mon))
            {
                continue;
            }
            BossIns icon = Instantiate(WorldBossIconTemplate, TipSpriteGrid.transform);
            icon.gameObject.SetActive(true);
            // The icon counts down in mm:ss (BossIns), so hours and days are carried in the minutes:
            // 17 h reads 1020:00, not 00:00.
            TimeData left = new TimeData((int)boss.Value.ToSeconds());
            left.Min += (left.Day * 24 + left.Hour) * 60;
            left.Day = left.Hour = 0;
            icon.SetInfo(mon, left);
        }
        TipSpriteGrid.repositionNow = true;
    }
}
