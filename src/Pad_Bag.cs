using System.Collections.Generic;
using Com.Message;
using UnityEngine;

/// <summary>
/// The bag panel (GUIManager._Pad_Bag): the worn equipment, the quick-drug slots and the blood pool,
/// the storage, and the refining furnace with its lottery of rewards. PadDataManager._bagData keeps the
/// state the server sends and pushes it here while the panel exists; the items themselves are in
/// PlayerManager.bagPacks.
/// </summary>
public class Pad_Bag : PadBase
{
    /// <summary>
    /// The bag's cells, grown to the open size as the bag shows: cell i shows the item in bag slot i
    /// (BagItem.ItemIndex); the open size shows in BagSize. A click shows the item's tip (use, put
    /// on, move to the open storage).
    /// </summary>
    public GuiBagItem[] BagCells = new GuiBagItem[0];
    public UILabel BagSize;
    /// <summary>
    /// Kinds of equipment the sell button sells (Pad_BagData.OnSellRecoveryBagPackItem: quality 1-2,
    /// 3, 4).
    /// </summary>
    public UIToggle[] SellToggles = new UIToggle[0];
    /// <summary>
    /// The drug list: quick-slot drugs (Pad_BagData.GetDrug) and blood-pool drugs (GetBlood), one
    /// entry each in table order.
    /// </summary>
    public PharmacyItem[] DrugItems = new PharmacyItem[0];
    public PharmacyItem[] BloodItems = new PharmacyItem[0];

    /// <summary>
    /// Worn equipment, one slot per equipment position (slot i shows position i + 1).
    /// </summary>
    public GuiBagItem[] EquipSlots = new GuiBagItem[0];

    /// <summary>
    /// Quick-drug slots: the icon shown and the drug item id of each slot (0 = empty). The whole
    /// layout goes to the server with CServicesBackPack.SendPutDrug.
    /// </summary>
    public UISprite[] Slot = new UISprite[0];
    public int[] SlotIndex = new int[0];
    /// <summary>
    /// The blood-pool entry last used (PharmacyItem), and the pool's amount.
    /// </summary>
    public PharmacyItem CurBloodItem;
    public UILabel BloodPoolNum;

    /// <summary>
    /// The storage panel, opened by the storage reply; its cells, grown to the storage's size, are
    /// refreshed after a purchase.
    /// </summary>
    public GameObject WareHousePanel;
    public UILabel WareHouseSize;
    public GuiBagItem[] WareHouseCells = new GuiBagItem[0];

    /// <summary>
    /// Refining furnace: state (0 idle, 1 refining, 2 reward waiting), level, exp, refinings done
    /// today and resets left, the cost list of a started refining and the lottery slots of its reward.
    /// </summary>
    public GameObject FurnacePanel;
    public UILabel FurnaceLevelLabel;
    public UILabel FurnaceExpLabel;
    public UILabel FurnaceTimesLabel;
    public UILabel ResetTimesLabel;
    public GameObject FurnaceOpenBtn;
    public GameObject FurnaceRewardBtn;
    public GameObject ResetTipsPanel;
    public List<GuiBagItem> CostItemList = new List<GuiBagItem>();
    public List<GuiBagItem> LotteryItemList = new List<GuiBagItem>();
    /// <summary>
    /// Lottery slot of the reward the server chose, counted from 1 (0 = none chosen).
    /// </summary>
    public int SelectIndex;
    public GameObject SelectSprite;

    /// <summary>
    /// The bag is part of the main screen's view: it registers itself when the screen is made and
    /// stays hidden until opened (Pad_MainGUI.ShowPad_Bad).
    /// </summary>
    protected override void Awake()
    {
        GUIManager._Pad_Bag = this;
        for (int i = 0; i < BagCells.Length; i++)
        {
            BagCells[i].ActionOnClick = OnClickItem;
        }
        for (int i = 0; i < EquipSlots.Length; i++)
        {
            EquipSlots[i].ActionOnClick = OnClickItem;
        }
        for (int i = 0; i < WareHouseCells.Length; i++)
        {
            WareHouseCells[i].ActionOnClick = OnClickWareHouseItem;
        }
        gameObject.SetActive(false);
    }

    /// <summary>
    /// A bag cell or a worn slot was clicked: the item's tip, with what can be done with it.
    /// </summary>
    private void OnClickItem(GuiBagItem cell)
    {
        if (cell.bagItem != null)
        {
            UIToolTipManager.Instance.ShowPad(true, cell.bagItem, false);
        }
    }

    /// <summary>
    /// A storage cell was clicked: its item goes back to the bag.
    /// </summary>
    private void OnClickWareHouseItem(GuiBagItem cell)
    {
        if (cell.bagItem != null)
        {
            PadDataManager._bagData.AddToBagPad(cell.bagItem.PlayerBackpackID);
        }
    }

    /// <summary>
    /// Opening the bag shows the worn equipment and the drug list and asks for the drug slots and
    /// the furnace.
    /// </summary>
    public override void ShowPad(bool isShow)
    {
        base.ShowPad(isShow);
        if (isShow)
        {
            PadDataManager._bagData.SetEquipments();
            SetPharmacy(DrugItems, PadDataManager._bagData.GetDrug());
            SetPharmacy(BloodItems, PadDataManager._bagData.GetBlood());
            CServicesBackPack.SendShowDrugInfo();
            CServicesBackPack.SendShowForgeInfo();
        }
    }

    /// <summary>
    /// The cells follow the bag as the server's syncs change it.
    /// </summary>
    void Update()
    {
        ShowBagItems();
    }

    public void ShowBagItems()
    {
        BagCells = GrowCells(BagCells, PlayerManager.bagPacks.BackpackSize, OnClickItem);
        for (int i = 0; i < BagCells.Length; i++)
        {
            BagCells[i].SetValue(null);
        }
        foreach (KeyValuePair<int, BagItem> pair in PlayerManager.bagPacks.BagItemPackIndexs)
        {
            if (pair.Value.ItemIndex >= 0 && pair.Value.ItemIndex < BagCells.Length)
            {
                BagCells[pair.Value.ItemIndex].SetValue(pair.Value);
            }
        }
        if (BagSize != null)
        {
            BagSize.text = PlayerManager.bagPacks.BagItemPackIndexs.Count + "/" + PlayerManager.bagPacks.BackpackSize;
        }
        // So do the worn slots, as equipment is put on and taken off.
        for (int i = 0; i < EquipSlots.Length; i++)
        {
            EquipSlots[i].SetValue(null);
        }
        PadDataManager._bagData.SetEquipments();
    }

    /// <summary>
    /// Grows the view's cells to size with clones of its first cell, named Cell + index and clicked
    /// as the view's own.
    /// </summary>
    private static GuiBagItem[] GrowCells(GuiBagItem[] cells, int size, System.Action<GuiBagItem> onClick)
    {
        int count = cells.Length;
        if (count == 0 || count >= size)
        {
            return cells;
        }
        System.Array.Resize(ref cells, size);
        for (int i = count; i < size; i++)
        {
            cells[i] = Instantiate(cells[0], cells[0].transform.parent);
            cells[i].name = "Cell" + i;
            cells[i].ActionOnClick = onClick;
        }
        return cells;
    }

    private static void SetPharmacy(PharmacyItem[] entries, List<com.game.data.bean.T_base_item> items)
    {
        for (int i = 0; i < entries.Length; i++)
        {
            entries[i].gameObject.SetActive(i < items.Count);
            if (i < items.Count)
            {
                entries[i].SetInfo(items[i]);
            }
        }
    }

    public void OnClickClose()
    {
        ShowPad(false);
    }

    /// <summary>
    /// Sells the bag's equipment of the ticked kinds; with none ticked nothing is sold.
    /// </summary>
    public void OnClickSell()
    {
        bool[] types = new bool[SellToggles.Length];
        for (int i = 0; i < types.Length; i++)
        {
            types[i] = SellToggles[i].value;
        }
        PadDataManager._bagData.OnSellRecoveryBagPackItem(false, types);
    }

    public void OnClickTidy()
    {
        CServicesBackPack.SendTidyBackPack();
    }

    /// <summary>
    /// Opens one more bag cell.
    /// </summary>
    public void OnClickOpenGrid()
    {
        CServicesBackPack.SendOpenBackPack(1);
    }

    public void OnClickWareHouse()
    {
        CServicesBackPack.SendStorageOpen();
    }

    public void OnClickFurnaceOpen()
    {
        CServicesBackPack.SendForgeStart();
    }

    public void OnClickFurnaceUpLevel()
    {
        CServicesBackPack.SendForgeUpLevel();
    }

    public void OnClickFurnaceFusion()
    {
        CServicesBackPack.SendForgeFusion();
    }

    public void OnClickFurnaceReward()
    {
        CServicesBackPack.SendForgeGetReward(PadDataManager._bagData.RewardID, PadDataManager._bagData.RewardNum);
    }

    /// <summary>
    /// The reset tips (Furnace/ResetBtn): OkBtn asks for the reset, whose reply closes them; CancelBtn
    /// closes them.
    /// </summary>
    public void OnClickFurnaceReset()
    {
        ResetTipsPanel.SetActive(true);
    }

    public void OnClickResetOk()
    {
        CServicesBackPack.SendResetForge();
    }

    public void OnClickResetCancel()
    {
        ResetTipsPanel.SetActive(false);
    }

    /// <summary>
    /// How many of an item the bag holds.
    /// </summary>
    public int GetItemNum(int itemId)
    {
        return PlayerManager.bagPacks.GetItemNum(itemId);
    }

    /// <summary>
    /// The first bag entry of an item, or null.
    /// </summary>
    public BagItem GetBackpackItem(int itemId)
    {
        return PlayerManager.bagPacks.GetBagItemByItemId(itemId);
    }

    /// <summary>
    /// Shows a worn item in the slot of its equipment position.
    /// </summary>
    public void AddEquipments(BagItem equip, bool isShowNum)
    {
        int slot = equip.ItemIndex - 1;
        if (slot >= 0 && slot < EquipSlots.Length && EquipSlots[slot] != null)
        {
            EquipSlots[slot].SetValue(equip, isShowNum);
            EquipSlots[slot].posType = PositionType.Body;
        }
    }

    /// <summary>
    /// Empties quick-drug slot i.
    /// </summary>
    public void UnLoadSlot(int i)
    {
        if (i < 0 || i >= SlotIndex.Length)
        {
            return;
        }
        SlotIndex[i] = 0;
        if (i < Slot.Length && Slot[i] != null)
        {
            Slot[i].spriteName = string.Empty;
        }
        SetDrugsEquipped();
    }

    /// <summary>
    /// Each drug entry reads 卸下 while a quick slot holds its drug, 装备 otherwise.
    /// </summary>
    private void SetDrugsEquipped()
    {
        for (int i = 0; i < DrugItems.Length; i++)
        {
            DrugItems[i].IsEquip = DrugItems[i].ID != 0 && System.Array.IndexOf(SlotIndex, DrugItems[i].ID) >= 0;
            DrugItems[i].EquipStatusChanged = true;
        }
    }

    /// <summary>
    /// The server's quick-drug layout and blood pool.
    /// </summary>
    public void InitMedicine(obretix_wwS_SHOW_DRUG_INFO msg)
    {
        for (int i = 0; i < SlotIndex.Length; i++)
        {
            int id = i < msg.DrugID.Count ? msg.DrugID[i] : 0;
            if (id == 0)
            {
                UnLoadSlot(i);
                continue;
            }
            SlotIndex[i] = id;
            com.game.data.bean.T_base_item config;
            if (i < Slot.Length && Slot[i] != null && LoadConfigManager.ItemContainer.dict.TryGetValue(id.ToString(), out config))
            {
                Slot[i].atlas = GUIManager.Instance.GetPreloadedAtlas("AllIcon_Atlas");
                Slot[i].spriteName = config.ICON;
            }
        }
        SetDrugsEquipped();
        SetBloodPool(msg.BloodPool);
    }

    public void SetBloodPool(int num)
    {
        if (BloodPoolNum != null)
        {
            BloodPoolNum.text = num.ToString();
        }
    }

    /// <summary>
    /// The storage reply: shows the storage panel and asks for its items.
    /// </summary>
    public void OnStorageOpen()
    {
        if (WareHousePanel != null)
        {
            WareHousePanel.SetActive(true);
        }
        CServicesBackPack.SendStorageGetBackPackList();
    }

    /// <summary>
    /// Shows the storage as the server listed it (GameDataManager.itemData) and its size.
    /// </summary>
    public void InitWareHouse()
    {
        List<obretix_wwPlayerBackpackMsg> items = GameDataManager.itemData.storageItems;
        WareHouseCells = GrowCells(WareHouseCells, PlayerManager.characterInfo.StorageSize, OnClickWareHouseItem);
        for (int i = 0; i < WareHouseCells.Length; i++)
        {
            com.game.data.bean.T_base_item config;
            if (i < items.Count && LoadConfigManager.ItemContainer.dict.TryGetValue(items[i].ItemID.ToString(), out config))
            {
                BagItem item = BagItem.Create(BagItemType.Generic);
                item.ItemConfig = config;
                item.ItemId = items[i].ItemID;
                item.PlayerBackpackID = items[i].PlayerBackpackID;
                item.Num = items[i].Num;
                WareHouseCells[i].SetValue(item);
            }
            else
            {
                WareHouseCells[i].SetValue(null);
            }
        }
        if (WareHouseSize != null)
        {
            WareHouseSize.text = items.Count + "/" + PlayerManager.characterInfo.StorageSize;
        }
    }

    public void InitFurnaceInfoShow(int state, int level, int exp, int taskTimes, int resetTimes)
    {
        FurnaceLevelLabel.text = level.ToString();
        FurnaceExpLabel.text = exp.ToString();
        FurnaceTimesLabel.text = taskTimes.ToString();
        ResetTimesLabel.text = resetTimes.ToString();
        ShowFurnaceState(state);
    }

    /// <summary>
    /// A refining started (or was reset, isStart still true): shows its cost items; false is the
    /// diamond purchase reply, which only redraws the state.
    /// </summary>
    public void FurnaceOpenMsgReturn(bool isStart)
    {
        if (isStart)
        {
            List<FurnaceItem> cost = PadDataManager._bagData.CostItemList;
            for (int i = 0; i < CostItemList.Count; i++)
            {
                CostItemList[i].SetActive(i < cost.Count);
                if (i < cost.Count)
                {
                    CostItemList[i].SetValue(cost[i].ItemID);
                    CostItemList[i].SetItemNum(GetItemNum(cost[i].ItemID), cost[i].Num);
                }
            }
        }
        ResetTimesLabel.text = PadDataManager._bagData.ResetFurnaceTimes.ToString();
        ShowFurnaceState(PadDataManager._bagData.FurnaceState);
    }

    public void FurnaceUpLevelMsgReturn(int level, int exp)
    {
        FurnaceLevelLabel.text = level.ToString();
        FurnaceExpLabel.text = exp.ToString();
    }

    /// <summary>
    /// The reward was collected: the lottery mark goes and the furnace shows its new state.
    /// </summary>
    public void GetRewardMsgReturn(int furnaceState)
    {
        SelectIndex = 0;
        if (SelectSprite != null)
        {
            SelectSprite.SetActive(false);
        }
        ShowFurnaceState(furnaceState);
    }

    /// <summary>
    /// Fills the lottery slots with the reward list and marks the slot SelectIndex (from 1) the server
    /// chose; taskTimes is the new count of refinings done.
    /// </summary>
    public void ShowRewardItemList(int taskTimes)
    {
        List<FurnaceItem> rewards = PadDataManager._bagData.RewardItemList;
        for (int i = 0; i < LotteryItemList.Count; i++)
        {
            LotteryItemList[i].SetActive(i < rewards.Count);
            if (i < rewards.Count)
            {
                LotteryItemList[i].SetValue(rewards[i].ItemID);
                LotteryItemList[i].SetItemNum(rewards[i].Num);
            }
        }
        if (SelectSprite != null && SelectIndex > 0 && SelectIndex <= LotteryItemList.Count)
        {
            SelectSprite.transform.position = LotteryItemList[SelectIndex - 1].transform.position;
            SelectSprite.SetActive(true);
        }
        FurnaceTimesLabel.text = taskTimes.ToString();
        // The chosen reward waits to be collected.
        ShowFurnaceState(2);
    }

    private void ShowFurnaceState(int state)
    {
        FurnaceOpenBtn.SetActive(state == 0);
        FurnaceRewardBtn.SetActive(state == 2);
    }
}
