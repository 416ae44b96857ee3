using System.Collections.Generic;
using Com.Message;
using com.game.data.bean;

/// <summary>
/// The player's items (PlayerManager.bagPacks): the bag by PlayerBackpackID, the worn equipment (and
/// partners) by PlayerBackpackID, and the bag's open size. The backpack handlers feed it; the panels read it.
/// </summary>
public class BagPacks
{
    /// <summary>
    /// Items in the bag, by PlayerBackpackID.
    /// </summary>
    public Dictionary<int, BagItem> BagItemPackIndexs = new Dictionary<int, BagItem>();
    /// <summary>
    /// Worn equipment and partners, by PlayerBackpackID; ItemIndex is the equipment position.
    /// </summary>
    public Dictionary<int, EquipmentItem> EquipmentPackIndexs = new Dictionary<int, EquipmentItem>();
    /// <summary>
    /// Open cells of the bag.
    /// </summary>
    public int BackpackSize;
    /// <summary>
    /// Set by the main panel the first time it has the items loaded.
    /// </summary>
    public bool HaveLoadItemBuffer;

    public void OnGetBackPackOpenCellTime(int backpackSize, int openCellTime)
    {
        BackpackSize = backpackSize;
    }

    public void OnOpenBackPackGrid(int backpackSize)
    {
        BackpackSize = backpackSize;
    }

    /// <summary>
    /// Puts the listed entries into the bag, replacing an entry with the same PlayerBackpackID; without
    /// isAdd the bag is emptied first, so it holds exactly the list. An entry that was worn leaves the
    /// equipment (a magic element refreshes the open partner panel). Entries whose item is missing from the item table are skipped.
    /// </summary>
    public void GetBagData(IList<obretix_wwPlayerBackpackMsg> list, bool isAdd)
    {
        if (!isAdd)
        {
            BagItemPackIndexs.Clear();
        }
        for (int i = 0; i < list.Count; i++)
        {
            BagItem item = CreateBagItem(list[i], PositionType.Bag);
            if (item != null)
            {
                bool worn = EquipmentPackIndexs.Remove(item.PlayerBackpackID);
                BagItemPackIndexs[item.PlayerBackpackID] = item;
                // A magic element taken out of the partner panel's soul array.
                if (worn && item.ItemConfig.TYPE == (int)AllEnum.ItemType.TYPE_MAGIC_ELEMENT && GUIManager._Pad_Partner != null && GUIManager._Pad_Partner.IsShow())
                {
                    GUIManager._Pad_Partner.PossessedElementRemoveMsgReturn();
                }
            }
        }
    }

    /// <summary>
    /// New or changed bag entries.
    /// </summary>
    public void OnUpdateBack(obretix_wwS_SYN_PLAYER_BACKPACK msg)
    {
        GetBagData(msg.BackPackList, true);
    }

    /// <summary>
    /// The tidied bag: the whole bag in its new order.
    /// </summary>
    public void OnTidyBackpack(obretix_wwS_TIDY_BACKPACK msg)
    {
        GetBagData(msg.BackPackList, false);
    }

    /// <summary>
    /// New slot and count of bag entries; an entry whose count reaches 0 is gone.
    /// </summary>
    public void OnBackBackPart(obretix_wwS_SYN_PLAYER_BACKPACK_PART msg)
    {
        for (int i = 0; i < msg.PbList.Count; i++)
        {
            PlayerBackpackPartMsg part = msg.PbList[i];
            BagItem item;
            if (!BagItemPackIndexs.TryGetValue(part.PlayerBackpackID, out item))
            {
                continue;
            }
            if (part.Num <= 0)
            {
                BagItemPackIndexs.Remove(part.PlayerBackpackID);
                continue;
            }
            item.ItemIndex = part.ItemIndex;
            item.Num = part.Num;
        }
    }

    /// <summary>
    /// Removes a bag entry; with isRemovePartnerFUTIItem a worn entry (a partner possessing a slot) of that
    /// id goes too.
    /// </summary>
    public void OnBackPackDelete(int playerBackpackId, bool isRemovePartnerFUTIItem)
    {
        BagItemPackIndexs.Remove(playerBackpackId);
        if (isRemovePartnerFUTIItem)
        {
            EquipmentPackIndexs.Remove(playerBackpackId);
        }
    }

    /// <summary>
    /// Worn equipment entries, new or changed; an entry that was in the bag leaves it.
    /// </summary>
    public void OnSynPlayerEquip(IList<obretix_wwPlayerBackpackMsg> list)
    {
        for (int i = 0; i < list.Count; i++)
        {
            EquipmentItem equip = (EquipmentItem)CreateBagItem(list[i], PositionType.Body, BagItemType.Equement);
            if (equip != null)
            {
                BagItemPackIndexs.Remove(equip.PlayerBackpackID);
                EquipmentPackIndexs[equip.PlayerBackpackID] = equip;
            }
        }
    }

    /// <summary>
    /// The bag entry playerBackpackId is worn at pos; the equipment it replaces (equipmentId, 0 for none)
    /// goes back to the bag in the freed slot. A magic element put on refreshes the open partner panel.
    /// </summary>
    public void OnEquipmentPutOn(int playerBackpackId, int equipmentId, int pos)
    {
        BagItem item;
        if (!BagItemPackIndexs.TryGetValue(playerBackpackId, out item))
        {
            return;
        }
        BagItemPackIndexs.Remove(playerBackpackId);
        EquipmentItem old;
        if (equipmentId != 0 && EquipmentPackIndexs.TryGetValue(equipmentId, out old))
        {
            EquipmentPackIndexs.Remove(equipmentId);
            old.ItemIndex = item.ItemIndex;
            old.posType = PositionType.Bag;
            BagItemPackIndexs[equipmentId] = old;
        }
        item.ItemIndex = pos;
        item.posType = PositionType.Body;
        EquipmentPackIndexs[playerBackpackId] = (EquipmentItem)item;
        // A magic element socketed from the partner panel's soul array.
        if (item.ItemConfig.TYPE == (int)AllEnum.ItemType.TYPE_MAGIC_ELEMENT && GUIManager._Pad_Partner != null && GUIManager._Pad_Partner.IsShow())
        {
            GUIManager._Pad_Partner.MosaicMagicElementMSGReturnShow();
        }
    }

    /// <summary>
    /// Reply to the equipment list request: it carries nothing, since the worn list itself comes in
    /// S_SYN_PLAYER_EQUIP (OnSynPlayerEquip); the handler then refreshes the main task.
    /// </summary>
    public void OnEquipmentGetList(obretix_wwS_EQUIPMENT_GET_LIST msg)
    {
    }

    /// <summary>
    /// A shop purchase went through: newNum of itemId were bought (the new entries come with the bag sync);
    /// an open shop asks for the buy log again, whose answer redraws its limits.
    /// </summary>
    public void OnShopBuyBackCall(int itemId, int newNum)
    {
        T_base_item config;
        if (UIToolTipManager.Instance != null && LoadConfigManager.ItemContainer.dict.TryGetValue(itemId.ToString(), out config))
        {
            UIToolTipManager.Instance.ShowPopTipMessage("购买成功: " + config.NAME + " x" + newNum);
        }
        if (itemId != 0 && GUIManager.PadShop != null && GUIManager.PadShop.IsShow())
        {
            CServicesShop.SendShopBuyLog();
        }
    }

    /// <summary>
    /// Equipment in the bag that the player can wear (level and career) and that scores higher than what
    /// its slot holds (or fills an empty slot), in bag order; run once the items are first loaded, each
    /// one is told to the player.
    /// </summary>
    public List<BagItem> CheckHighQuialty()
    {
        List<BagItem> better = new List<BagItem>();
        foreach (KeyValuePair<int, BagItem> pair in BagItemPackIndexs)
        {
            BagItem item = pair.Value;
            if (item.ItemConfig == null || item.ItemConfig.TYPE != (int)ItemType.equip || item.ItemConfig.LEVEL > PlayerManager.characterInfo.level_
                || (item.ItemConfig.CAREER != 0 && item.ItemConfig.CAREER != PlayerManager.characterInfo.carr))
            {
                continue;
            }
            int score = item.GetTotalEquipScore(0);
            int pos = EquipConst.GetEquipPos(score, item.ItemConfig.SUB_TYPE);
            if (pos <= 0)
            {
                continue;
            }
            EquipmentItem worn = null;
            foreach (KeyValuePair<int, EquipmentItem> equip in EquipmentPackIndexs)
            {
                if (equip.Value.ItemIndex == pos)
                {
                    worn = equip.Value;
                }
            }
            if (worn == null || worn.GetTotalEquipScore(0) < score)
            {
                better.Add(item);
                if (UIToolTipManager.Instance != null)
                {
                    UIToolTipManager.Instance.ShowPopTipMessage("获得更好的装备: " + item.ItemConfig.NAME);
                }
            }
        }
        return better;
    }

    /// <summary>
    /// How many of an item the bag holds, all stacks together.
    /// </summary>
    public int GetItemNum(int itemId)
    {
        int num = 0;
        foreach (KeyValuePair<int, BagItem> pair in BagItemPackIndexs)
        {
            if (pair.Value.ItemId == itemId)
            {
                num += pair.Value.Num;
            }
        }
        return num;
    }

    public int GetItemCount(int itemId)
    {
        return GetItemNum(itemId);
    }

    /// <summary>
    /// First bag entry of an item, or null.
    /// </summary>
    public BagItem GetBagItemByItemId(int itemId)
    {
        foreach (KeyValuePair<int, BagItem> pair in BagItemPackIndexs)
        {
            if (pair.Value.ItemId == itemId)
            {
                return pair.Value;
            }
        }
        return null;
    }

    /// <summary>
    /// PlayerBackpackID of the first bag entry of an item, 0 when the bag has none.
    /// </summary>
    public int GetPlayerBackPackId(int itemId)
    {
        BagItem item = GetBagItemByItemId(itemId);
        return item == null ? 0 : item.PlayerBackpackID;
    }

    /// <summary>
    /// Whether an item of this sub-type and id is worn.
    /// </summary>
    public bool GetHaveEquipItem(int subType, int itemId)
    {
        foreach (KeyValuePair<int, EquipmentItem> pair in EquipmentPackIndexs)
        {
            if (pair.Value.ItemId == itemId && pair.Value.ItemConfig.SUB_TYPE == subType)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// The item of one backpack entry; equipment types (6000, 6100, 6200) make an EquipmentItem. Null when
    /// the item is missing from the item table.
    /// </summary>
    static BagItem CreateBagItem(obretix_wwPlayerBackpackMsg msg, PositionType posType, BagItemType type = BagItemType.NONE_BAG_TYPE)
    {
        T_base_item config;
        if (!LoadConfigManager.ItemContainer.dict.TryGetValue(msg.ItemID.ToString(), out config))
        {
            return null;
        }
        if (type == BagItemType.NONE_BAG_TYPE)
        {
            type = config.TYPE == 6000 || config.TYPE == 6100 || config.TYPE == 6200 ? BagItemType.Equement : BagItemType.Generic;
        }
        BagItem item = BagItem.Create(type);
        item.ItemConfig = config;
        item.posType = posType;
        item.PlayerBackpackID = msg.PlayerBackpackID;
        item.PlayerID = msg.PlayerID;
        item.ItemId = msg.ItemID;
        item.ItemIndex = msg.ItemIndex;
        item.Num = msg.Num;
        item.IsBinding = msg.IsBinding;
        item.StrongLevel = msg.StrongLevel;
        item.AscriptionId = msg.AscriptionID;
        item.enchantLevel = msg.EnchantLevel;
        item.PetChangeJoblevel = msg.PetChangeJobLevel;
        item.AvoidTime = msg.AvoidTime;
        item.PartnerName = msg.PartnerName;
        item.Star = msg.Star;
        item.QualificLevel = msg.ZizhiLevel;
        item.PartnerLevel = msg.PartnerLevel;
        item.PartnerExp = (uint)msg.PartnerExp;
        item.futiPos = msg.FutiPos;
        item.PartnerFightStatus = msg.PartnerFightStatus;
        item.PartnerReliveTime = msg.PartnerRelieveTime;
        item.Tizhen = msg.Tizhen;
        item.addExp = msg.AddExp;
        item.PartnerSkill.AddRange(msg.PartnerSkill);
        AddPairs(item.BesetMsg, msg.BesetMsg);
        AddPairs(item.xilianProMsg, msg.XilianProMsg);
        AddPairs(item.xilianProPreMsg, msg.XilianProPreMsg);
        return item;
    }

    static void AddPairs(List<IntintMapMsg> to, IList<obretix_wwIntIntMapMsg> from)
    {
        for (int i = 0; i < from.Count; i++)
        {
            IntintMapMsg pair = new IntintMapMsg();
            pair.Key = from[i].Key;
            pair.Value = from[i].Value;
            to.Add(pair);
        }
    }
}
