/*
 * Drives the partner panel's magic-array screens: socketing element items into array slots,
 * upgrading or removing a socketed element, possessing or detaching a partner, and sending a
 * partner to fight or rest. Click handlers store the current choice in shared fields such as
 * NowSelectMagicIndex, NowSelectMagicArrayPos, NowSelectMosaicElement, NowUpgradeElement and
 * MagicArrayModle, then send a request through a CServices class. The matching reply handlers take
 * no selection of their own and read those same fields, so the selection must stay unchanged
 * between a request and its reply. Most replies then rebuild the view by calling
 * OnMagicArrayBtnClick for the current array and then initPossessedShow. Item buttons carry their
 * list index in their GameObject name, which the handlers parse back with int.Parse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
/// <summary>
/// Partner Panel Module Logic Step2
/// </summary>
public partial class Pad_Partner : PadBase
{
    #region 镶嵌魔法元素的功能

    /// <summary>
    /// 已镶嵌拖貎的图标按钮点击方法
    /// </summary>
    /// <param name="PossessedPartnerItemBtn"></param>
    public void OnAddPossessedPartnerItemBtnClick(UIButton PossessedPartnerItemBtn)
    {
        GameManager.audioManager.PlayUIJMTY1();

        // The button's name is its index into PossessedPartners, so a name that is not a plain
        // integer makes int.Parse throw.
        int index = int.Parse(PossessedPartnerItemBtn.name);

        //当前面板为分离面板
        if (isOnFuTiPanel)
        {
            //判断 拖貎是否可分离
            if (PossessedPartners[index].isPossessed || PossessedPartners[index].isOnFight
                || !PossessedPartners[index].isInEquip)
            {
                PossessedBtn.isEnabled = false;
            }
            else
            {
                PossessedBtn.isEnabled = true;
            }
        }
        else
        {
            PossessedBtn.isEnabled = true;
        }

        // Reparents the one shared highlight sprite under the clicked button and zeroes its local
        // position, so it sits on that button.
        PossessedSelectSprite.transform.parent = PossessedPartnerItemBtn.transform;
        PossessedSelectSprite.transform.localPosition = Vector3.zero;
        PossessedSelectSprite.SetActive(true);

        // MagicArrayModle is rebuilt from scratch on every click: partner IDs and type first, then
        // a copy of the selected array's elements, and only then ComputeAdditionAttribute, which
        // needs all three in place.
        MagicArrayModle.PartnerPlayerBackpackID = PossessedPartners[index].PlayerBackpackID;
        MagicArrayModle.PartnerID = PossessedPartners[index].PartnerID;
        MagicArrayModle.Type = NowSelectMagicType;

        // Entries are copied one by one into MagicArrayModle's own dictionary, so later changes to
        // it do not alter the entries in the stored magic array.
        MagicArrayModle.MagicElementDic.Clear();
        foreach (var item in PadDataManager._partnerData.magicArrayList[NowSelectMagicIndex].MagicElementDic)
        {
            MagicArrayModle.MagicElementDic.Add(item.Key, item.Value);
        }
        MagicArrayModle.ComputeAdditionAttribute();

        // The fight number is shown before the element-count check below, so it is updated even
        // when the per-element listing is skipped.
        NowPossessedPartnerFightNum.text = MagicArrayModle.FightPoint.ToString();

        refashElementAttributes();

        //如果镶嵌的魔法元素数量大于一定值退出
        if (MagicArrayModle.MagicElementDic.Count > 6)
        {
            return;
        }

        int i = 0;

        foreach (var item in MagicArrayModle.MagicElementDic)
        {
            int id = item.Value.PlayerBackpackID;

            EquipmentItem tempItem = null;

            // Elements whose backpack ID is not in EquipmentPackIndexs get no line in any of the
            // four label columns.
            if (PlayerManager.bagPacks.EquipmentPackIndexs.ContainsKey(id))
            {
                tempItem = PlayerManager.bagPacks.EquipmentPackIndexs[id];
            }
            else
            {
                continue;
            }

            // Each column gets one line per element ending in "\n". Text is appended with +=, so
            // the labels must start out holding no earlier lines.
            ElementAttribute.ElementName.text += tempItem.ItemConfig.NAME + "\n";
            ElementAttribute.ElementLevel.text += (tempItem.StrongLevel + 1).ToString() + "\n";
            // The attribute key is the first comma-separated field of the item's PRO string, for
            // example "12" from "12,50". It is used as a string key for the name and parsed to an
            // int for the value lookups.
            ElementAttribute.ElementAttribute.text += LoadConfigManager.FighterPropertyContainer.dict[tempItem.ItemConfig.PRO.Split(',')[0]].NAME + "\n";
            int attr_id = int.Parse(tempItem.ItemConfig.PRO.Split(',')[0]);
            if (MagicArrayModle.PossessedPartnerAttributDic.ContainsKey(attr_id) && LoadConfigManager.FighterPropertyContainer.dict.ContainsKey(attr_id.ToString()))
            {
                //判断是否为百分比数值
                if (LoadConfigManager.FighterPropertyContainer.dict[attr_id.ToString()].IS_RATE == 1)
                {
                    ElementAttribute.ElementAttributeAddition.text += (MagicArrayModle.GetAttribute(attr_id) * 100).ToString("f2") + "%\n";
                }
                else
                {
                    ElementAttribute.ElementAttributeAddition.text += ((int)MagicArrayModle.GetAttribute(attr_id)).ToString() + "\n";
                }
            }
            i++;
        }
        // Each of the four labels drops its last character, the trailing "\n" from the last
        // appended line. A label with no lines stays empty.
        ElementAttribute.ElementName.text = ElementAttribute.ElementName.text.Length > 0 ?
            ElementAttribute.ElementName.text.Remove(ElementAttribute.ElementName.text.Length - 1) : string.Empty;
        ElementAttribute.ElementLevel.text = ElementAttribute.ElementLevel.text.Length > 0 ?
            ElementAttribute.ElementLevel.text.Remove(ElementAttribute.ElementLevel.text.Length - 1) : string.Empty;
        ElementAttribute.ElementAttribute.text = ElementAttribute.ElementAttribute.text.Length > 0 ?
            ElementAttribute.ElementAttribute.text.Remove(ElementAttribute.ElementAttribute.text.Length - 1) : string.Empty;
        ElementAttribute.ElementAttributeAddition.text = ElementAttribute.ElementAttributeAddition.text.Length > 0 ?
            ElementAttribute.ElementAttributeAddition.text.Remove(ElementAttribute.ElementAttributeAddition.text.Length - 1) : string.Empty;
    }

    /// <summary>
    /// 镶嵌槽的添加按钮点击方法
    /// </summary>
    /// <param name="AddElementBtn"></param>
    public void OnAddPossessedElementBtnClick(UIButton AddElementBtn)
    {
        GameManager.audioManager.PlayUIJMTY1();
        ElementMosaicPanel.SetActive(true);

        // The slot index is the text after the first underscore in the button name, so a name such
        // as "x_2" gives slot 2.
        NowSelectElementIndex = int.Parse(AddElementBtn.name.Split('_')[1]);

        // Clears the previous pick first: this hides the selected-item preview, disables MosaicBtn
        // and blanks the name and description.
        reflashMosaicElementInfoShow();

        //刷新魔法阵信息
        reFlashSelectMagicArrayPos(NowSelectElementIndex);

        //初始化镶嵌槽数据
        AddMosaicElementItem(LoadConfigManager.ItemContainer.dicSub[NowSelectMagicType].Count);
        initMosaicElementItemInfo();

        //如果镶嵌项列表长度大于0 即执行默认选中
        if (MosaicElementItemList.Count > 0)
        {
            // Selects the first item by default so the preview and MosaicBtn match a real choice
            // as soon as the panel opens.
            OnMosaicElementItemBtnClick(MosaicElementItemList[0].ElementItemBtn);
        }
    }

    /// <summary>
    /// 添加拖貎镶嵌列表
    /// </summary>
    /// <param name="num"></param>
    int CurrentMosaicElementCount = 0;
    /// <summary>
    /// CurrentMosaicElementCount only grows, so items are never destroyed. Asking for fewer than
    /// already exist only repositions the grid; initMosaicElementItemInfo hides the extras. With 4
    /// existing items and num 7, three are created and the count becomes 7.
    /// </summary>
    private void AddMosaicElementItem(int num)
    {
        //num 为目标数量
        int instantateCount = num;

        if (num > CurrentMosaicElementCount)
        {
            instantateCount = num - CurrentMosaicElementCount;
        }
        else
        {
            // Even when no items are created, the grid is repositioned and its parent scroll view
            // is scrolled back to the start.
            ElementMosaicPanelGrid.Reposition();
            ElementMosaicPanelGrid.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);
            return;
        }
        for (int i = 0; i < instantateCount; i++)
        {
            GameObject _item = GameObject.Instantiate(MosaicElementItem) as GameObject;

            _item.transform.parent = ElementMosaicPanelGrid.transform;
            _item.SetActive(true);
            _item.transform.localPosition = Vector3.zero;
            _item.transform.localScale = Vector3.one;

            // The name is the item's index in MosaicElementItemList, which
            // OnMosaicElementItemBtnClick uses as its list index.
            _item.GetComponent<UIButton>().name = MosaicElementItemList.Count.ToString();

            //组装镶嵌项的数据结构
            PossessedElementItem _element_item = new PossessedElementItem();

            _element_item.ElementItemBtn = _item.GetComponent<UIButton>();
            _element_item.ElementIcon = _item.transform.Find("SpriteIcon").GetComponent<UISprite>();
            _element_item.ElementLevel = _item.transform.Find("ElementNum").GetComponent<UILabel>();
            _element_item.ElementMask = _item.transform.Find("Mask").gameObject;

            //将镶嵌项添加至镶嵌队列
            MosaicElementItemList.Add(_element_item);
        }
        ElementMosaicPanelGrid.Reposition();
        ElementMosaicPanelGrid.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);
        CurrentMosaicElementCount = num;
    }

    /// <summary>
    /// 关闭镶嵌元素面板按钮点击方法
    /// </summary>
    public void OnElementMosaicPanelCloseBtnClick()
    {
        ElementMosaicPanel.SetActive(false);
    }

    /// <summary>
    /// 初始化镶嵌框镶嵌项数据
    /// </summary>
    private void initMosaicElementItemInfo()
    {
        // Items past the current type's config count were created for an earlier, larger type.
        // They are hidden rather than removed, so they can be reused later.
        for (int i = LoadConfigManager.ItemContainer.dicSub[NowSelectMagicType].Count; i < CurrentMosaicElementCount; i++)
        {
            MosaicElementItemList[i].ElementItemBtn.gameObject.SetActive(false);
        }
        for (int i = 0; i < LoadConfigManager.ItemContainer.dicSub[NowSelectMagicType].Count; i++)
        {
            MosaicElementItemList[i].ElementItemBtn.gameObject.SetActive(true);
            // MagicElementItem is a shared field, and it is left holding the last config item
            // after the loop ends.
            MagicElementItem = LoadConfigManager.ItemContainer.dicSub[NowSelectMagicType][i];

            //由于部分元素的装备ID与镶嵌的魔法甲阵元素的物品ID相同特进行如下判断
            if(PadDataManager._partnerData.CheckHasItem(NowSelectMagicIndex,MagicElementItem.ITEM_ID))
            {
                MosaicElementItemList[i].PlayerBackpackID = 0;
            }
            else
            {
                MosaicElementItemList[i].PlayerBackpackID 
                    = PlayerManager.bagPacks.GetPlayerBackPackId(MagicElementItem.ITEM_ID);
            }

            // PossessedItemLevel here holds the item's quantity in the bag, and that quantity is
            // the number shown on the item's label.
            MosaicElementItemList[i].PossessedItemLevel
                = PlayerManager.bagPacks.GetItemNum(MagicElementItem.ITEM_ID);

            if (PlayerManager.bagPacks.GetHaveEquipItem(NowSelectMagicType, MagicElementItem.ITEM_ID))
            {
                MosaicElementItemList[i].isPossessed = true;
                MosaicElementItemList[i].ElementMask.SetActive(true);
            }
            else
            {
                MosaicElementItemList[i].isPossessed = false;
                MosaicElementItemList[i].ElementMask.SetActive(false);
            }

            // This check runs after the isPossessed check and sets the mask again, so the mask the
            // player sees depends only on quantity and backpack ID. isPossessed keeps the earlier
            // result.
            if (MosaicElementItemList[i].PossessedItemLevel == 0
                || MosaicElementItemList[i].PlayerBackpackID == 0)
            {
                MosaicElementItemList[i].ElementMask.SetActive(true);
            }
            else
            {
                MosaicElementItemList[i].ElementMask.SetActive(false);
            }

            MosaicElementItemList[i].ElementLevel.text = MosaicElementItemList[i].PossessedItemLevel.ToString();
            // Every item records the array slot chosen when the panel opened, and
            // OnMosaicElementItemBtnClick copies it into the current selection.
            MosaicElementItemList[i].PossessedPos = NowSelectMagicArrayPos;
            MosaicElementItemList[i].MagicElementItemInfo = MagicElementItem;

            LoadIcon("equip", MagicElementItem.ICON, MosaicElementItemList[i].ElementIcon);
        }
    }

    /// <summary>
    /// 重置信息
    /// </summary>
    void reflashMosaicElementInfoShow()
    {
        NowSelectMosaicElement.ElementItemBtn.gameObject.SetActive(false);
        MosaicBtn.isEnabled = false;
        ElementName.text = string.Empty;
        ElementDes.text = string.Empty;
    }

    /// <summary>
    /// 未镶嵌魔法字元素点击
    /// </summary>
    /// <param name="MosaicElementBtn"></param>
    public void OnMosaicElementItemBtnClick(UIButton MosaicElementBtn)
    {
        GameManager.audioManager.PlayUIJMTY1();
        // The selection sprite is created on first use and then only reparented, so a single
        // instance is reused across clicks.
        if (MosaicElementSelectSprite == null)
        {
            MosaicElementSelectSprite = GameObject.Instantiate(SelectSprite) as GameObject;
        }

        reflashMosaicElementInfoShow();

        MosaicElementSelectSprite.transform.parent = MosaicElementBtn.transform;
        MosaicElementSelectSprite.transform.localPosition = Vector3.zero;
        MosaicElementSelectSprite.transform.localScale = Vector3.one;
        MosaicElementSelectSprite.SetActive(true);

        //匹配镶嵌槽的数据
        int keyIndex = int.Parse(MosaicElementBtn.name);

        NowSelectMosaicElement.ElementItemBtn.gameObject.SetActive(true);
        NowSelectMosaicElement.PlayerBackpackID = MosaicElementItemList[keyIndex].PlayerBackpackID;
        NowSelectMosaicElement.isPossessed = MosaicElementItemList[keyIndex].isPossessed;
        NowSelectMosaicElement.keyIndex = keyIndex;
        NowSelectMosaicElement.PossessedPos = NowSelectMagicArrayPos;
        NowSelectMosaicElement.MagicElementItemInfo = MosaicElementItemList[keyIndex].MagicElementItemInfo;

        // The item's current sprite name is reused to load the same icon into both the selection
        // slot and the large preview.
        LoadIcon("equip", MosaicElementItemList[keyIndex].ElementIcon.spriteName, NowSelectMosaicElement.ElementIcon);
        LoadIcon("equip", MosaicElementItemList[keyIndex].ElementIcon.spriteName, ShowSelectElement);

        ElementName.text = MosaicElementItemList[keyIndex].MagicElementItemInfo.NAME;
        ElementDes.text = MosaicElementItemList[keyIndex].MagicElementItemInfo.DESC.HtmlToNguiLabel();

        //判断是否可以镶嵌使用
        if (NowSelectMosaicElement.PlayerBackpackID != 0)
        {
            MosaicBtn.isEnabled = true;
        }
    }

    /// <summary>
    /// 未镶嵌魔法元素镶嵌按钮点击方法
    /// </summary>
    public void OnMosaicBtnClick()
    {
        GameManager.audioManager.PlayUIJMTY1();
        // A request is sent only when the chosen slot position is neither None nor Full and the
        // selected item has a usable backpack ID; otherwise the click does nothing.
        if (NowSelectMagicArrayPos != (int)MagicPossessedType.None
            && NowSelectMagicArrayPos != (int)MagicPossessedType.Full)
        {
            if (NowSelectMosaicElement.PlayerBackpackID != 0)
            {
                CServicesEquipment.SendEquipmentPutOn(NowSelectMosaicElement.PlayerBackpackID, NowSelectMagicArrayPos);
            }
        }
    }

    /// <summary>
    /// 镶嵌消息返回展示
    /// </summary>
    public void MosaicMagicElementMSGReturnShow()
    {
        ElementMosaicPanel.SetActive(false);

        // Stores the new element in the partner data using the selection saved before the request.
        // The array button is then clicked again to rebuild the view from that data.
        PadDataManager._partnerData.reflashMagicElementsData(NowSelectMagicIndex, NowSelectMagicArrayPos,
            NowSelectMosaicElement.PlayerBackpackID,NowSelectMosaicElement.MagicElementItemInfo.ITEM_ID);

        OnMagicArrayBtnClick(MagicArrayBtn[NowSelectMagicIndex]);
        initPossessedShow();
    }

    /// <summary>
    /// 未镶嵌魔法字魔法甲点击
    /// </summary>
    public void OnPossessedBtnClick()
    {
        GameManager.audioManager.PlayUIJMTY1();
        //判断当前是否是附体面板，若是 则进行附体消息
        if (isOnFuTiPanel)
        {
            // The level gate applies only to partners found in _dicAllPartnerData. A partner below
            // limitlevel gets a message naming the required level, and no request is sent.
            if (PadDataManager._partnerData._dicAllPartnerData.ContainsKey(MagicArrayModle.PartnerPlayerBackpackID)
                && PadDataManager._partnerData._dicAllPartnerData[MagicArrayModle.PartnerPlayerBackpackID].PartnerLevel < limitlevel)
            {
                UIToolTipManager.Instance.ShowPopTipMessage(string.Format(SystemManager.database.GetLanguagePark("partner", "possesedpartneropen"),limitlevel), PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
                return;
            }
            // Possessing needs at least one socketed element in MagicArrayModle. The array index
            // is sent plus one, so array 0 goes out as 1.
            if (MagicArrayModle.MagicElementDic.Count > 0)
            {
                CServicesPartner.SendParnterFUTI(MagicArrayModle.PartnerPlayerBackpackID, NowSelectMagicIndex + 1);
            }
            else
            {
                UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("partner", "nopossesedmagicarray"), PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
            }
            
        }
        //若不是 则执行分离消息
        else
        {
            // Detach sends the same partner ID and the same index plus one, with no level or
            // element check.
            CServicesPartner.SendParnterDetach(MagicArrayModle.PartnerPlayerBackpackID, NowSelectMagicIndex + 1);
        }

    }

    /// <summary>
    /// 拖貎 附体 分离 消息返回
    /// </summary>
    public void PartnerPossessedMsgReturn()
    {
        // Closes the possess panel first, then rebuilds the array view and the possessed display
        // for the current array.
        PossessedPanel.SetActive(false);
        OnMagicArrayBtnClick(MagicArrayBtn[NowSelectMagicIndex]);
        initPossessedShow();
    }

    #endregion
    #region 镶嵌魔法元素的功能用到的一些方法

    /// <summary>
    /// 魔法元素升级按钮点击方法
    /// </summary>
    /// <param name="ElmentUpgradeBtn"></param>
    public void OnElementUpgradeBtnClick(UIButton ElmentUpgradeBtn) {

        GameManager.audioManager.PlayUIJMTY1();
        ElementUpgradePanel.SetActive(true);

        //匹配被点击的数据
        int index = int.Parse(ElmentUpgradeBtn.name.Split('_')[1]);

        NowSelectElementIndex = index;

        reFlashSelectMagicArrayPos(NowSelectElementIndex);

        // The stored level counts from 0, and the labels add 1 for the current level and 2 for the
        // next: a stored 0 shows "1" and "2".
        NowUpgradeElement.PossessedItemLevel = PossessedElement[NowSelectElementIndex].PossessedItemLevel;
        NowUpgradeElement.ElementLevel.text = (PossessedElement[NowSelectElementIndex].PossessedItemLevel + 1).ToString();
        ElementNowLevel.text = (PossessedElement[NowSelectElementIndex].PossessedItemLevel + 1).ToString() + SystemManager.database.GetLanguagePark("roleinfo", "level");
        ElementNextLevel.text = (PossessedElement[NowSelectElementIndex].PossessedItemLevel + 2).ToString() + SystemManager.database.GetLanguagePark("roleinfo", "level"); ;
        NowUpgradeElement.PlayerBackpackID = PossessedElement[NowSelectElementIndex].PlayerBackpackID;

        // The attribute preview is drawn only when the element has config info and the current
        // array has a partner. In that case MagicArrayModle is refilled with just this one
        // element, so the values shown are this element's alone.
        if (PossessedElement[NowSelectElementIndex].MagicElementItemInfo != null)
        {
            UpgradeElementName.text = PossessedElement[NowSelectElementIndex].MagicElementItemInfo.NAME;
            UpgradeElementAdditonName.text = LoadConfigManager.FighterPropertyContainer.dict[PossessedElement[NowSelectElementIndex].MagicElementItemInfo.PRO.Split(',')[0]].NAME;
            if (PadDataManager._partnerData.magicArrayList[NowSelectMagicIndex].PartnerPlayerBackpackID != 0)
            {
                MagicArrayModle.PartnerPlayerBackpackID = PadDataManager._partnerData.magicArrayList[NowSelectMagicIndex].PartnerPlayerBackpackID;
                MagicArrayModle.MagicElementDic.Clear();
                // The element is keyed by NowSelectMagicArrayPos, which reFlashSelectMagicArrayPos
                // has just set for this slot.
                MagicArrayModle.MagicElementDic.Add(NowSelectMagicArrayPos, new PartnerMagicElement(NowUpgradeElement.PlayerBackpackID, PossessedElement[NowSelectElementIndex].MagicElementItemInfo.ITEM_ID));
                MagicArrayModle.ComputeAdditionAttribute();

                int attr_id = int.Parse(PossessedElement[NowSelectElementIndex].MagicElementItemInfo.PRO.Split(',')[0]);
                if (MagicArrayModle.PossessedPartnerAttributDic.ContainsKey(attr_id) && LoadConfigManager.FighterPropertyContainer.dict.ContainsKey(attr_id.ToString()))
                {
                    //判断是否为百分比数值
                    if (LoadConfigManager.FighterPropertyContainer.dict[attr_id.ToString()].IS_RATE == 1)
                    {
                        ElementNowLevelValue.text = (MagicArrayModle.GetAttribute(attr_id) * 100).ToString("f2") + "%";
                    }
                    else
                    {
                        ElementNowLevelValue.text = ((int)MagicArrayModle.GetAttribute(attr_id)).ToString();
                    }
                }
                if (MagicArrayModle.PossessedPartnerNextLevelAttributDic.ContainsKey(attr_id) && LoadConfigManager.FighterPropertyContainer.dict.ContainsKey(attr_id.ToString()))
                {
                    //判断是否为百分比数值
                    if (LoadConfigManager.FighterPropertyContainer.dict[attr_id.ToString()].IS_RATE == 1)
                    {
                        ElementNextLevelValue.text = (MagicArrayModle.GetNextLevelAttribute(attr_id) * 100).ToString("f2") + "%";
                    }
                    else
                    {
                        ElementNextLevelValue.text = ((int)MagicArrayModle.GetNextLevelAttribute(attr_id)).ToString();
                    }
                }
            }
        }

        int itemID = 0;
        // If the element's backpack ID is not in the equipment index, the method stops here. The
        // icon, cost and button state below are left as they were.
        if (PlayerManager.bagPacks.EquipmentPackIndexs.ContainsKey(NowUpgradeElement.PlayerBackpackID))
        {
            itemID = PlayerManager.bagPacks.EquipmentPackIndexs[NowUpgradeElement.PlayerBackpackID].ItemId;
        }
        else
        {
            return;
        }

        LoadIcon("equip", PossessedElement[NowSelectElementIndex].ElementIcon.spriteName, NowUpgradeElement.ElementIcon);

        UpgradeElementNeed.gameObject.SetActive(true);
        UpgradeElementNeed.SetValue(itemID);

        int hasItemNum = PlayerManager.bagPacks.GetItemNum(itemID);
        int costItemNum = 0;

        // Upgrade costs are keyed by the next level. With a stored level of 4, key 5 is looked up;
        // if it is absent, the element is shown as max level, the button is disabled and the cost
        // display is hidden.
        if (LoadConfigManager.PartnerCostContainer.dic.ContainsKey(NowUpgradeElement.PossessedItemLevel + 1))
        {
            costItemNum = LoadConfigManager.PartnerCostContainer.dic[NowUpgradeElement.PossessedItemLevel + 1].COST_NUM;
        }
        else
        {
            UpgradeElementBtn.isEnabled = false;
            ElementNextLevel.text = SystemManager.database.GetLanguagePark("partner", "levelmax");
            ElementNextLevelValue.text = SystemManager.database.GetLanguagePark("partner", "levelmax");
            UpgradeElementNeed.gameObject.SetActive(false);
            return;
        }

        UpgradeElementNeed.SetItemNum(hasItemNum, costItemNum);

        //消耗道具不够时升级按键置灰
        if (hasItemNum >=costItemNum)
        {
            UpgradeElementBtn.isEnabled = true;
        }
        else
        {
            UpgradeElementBtn.isEnabled = false;
        }
    }

    /// <summary>
    /// 关闭镶嵌元素升级面板
    /// </summary>
    public void OnElementUpgradePanelCloseBtnClick() {
        ElementUpgradePanel.SetActive(false);
    }

    /// <summary>
    /// 卸下魔法元素按钮点击方法
    /// </summary>
    public void OnRemoveElementBtnClick() {

        GameManager.audioManager.PlayUIJMTY1();
        // Unsockets the element whose backpack ID was stored when the upgrade panel opened. The
        // reply comes back through the two removal steps below.
        CServicesEquipment.SendEquipmentPutDown(NowUpgradeElement.PlayerBackpackID);
    }

    /// <summary>
    /// 已镶嵌魔法元素卸下消息返回(Step1)
    /// </summary>
    public void PossessedElementRemoveMsgReturn()
    {
        // Passes the saved array index, slot position and backpack ID to the data manager, which
        // updates its own record of the socketed elements.
        PadDataManager._partnerData.PossessedElementRemoveMsgReturn(NowSelectMagicIndex,NowSelectMagicArrayPos,NowUpgradeElement.PlayerBackpackID);
    }

    /// <summary>
    /// 已镶嵌魔法元素卸下消息返回(Step2)
    /// </summary>
    public void PossessedElementRemoveMsgReturnNextStep()
    {

        // Closes the upgrade panel and rebuilds the array and possessed views from the updated
        // data.
        ElementUpgradePanel.SetActive(false);
        OnMagicArrayBtnClick(MagicArrayBtn[NowSelectMagicIndex]);
        initPossessedShow();
    }

    /// <summary>
    /// 魔法元素升级按钮点击方法
    /// </summary>
    public void OnUpgradeElementBtnClick() {

        GameManager.audioManager.PlayUIJMTY1();
        // The strengthen request sends the element's backpack ID together with the location that
        // GetLocation derives from it.
        CServicesBlackSmith.SendBlacksmithStrong(NowUpgradeElement.PlayerBackpackID, GetLocation(NowUpgradeElement.PlayerBackpackID));
    }

    /// <summary>
    /// 魔法元素升级消息返回
    /// </summary>
    /// <param name="PlayerBackpackID"></param>
    /// <param name="level"></param>
    public void MagicElementUpgradeMsgReturn(int PlayerBackpackID, int level)
    {
        // The reply's parameters are not read. The view is rebuilt first, and then the upgrade
        // panel is reopened for the same slot index, so it reads whatever the rebuild left in
        // PossessedElement.
        OnMagicArrayBtnClick(MagicArrayBtn[NowSelectMagicIndex]);
        initPossessedShow();

        OnElementUpgradeBtnClick(PossessedElement[NowSelectElementIndex].ElementItemBtn);
    }

    #endregion

    #region 已镶嵌拖貎的一些方法

    /// <summary>
    /// 已镶嵌拖貎按钮点击方法
    /// </summary>
    public void OnPossessedPartnerBtnClick()
    {
        GameManager.audioManager.PlayUIJMTY1();
        // The panel always opens in detach mode, with the button disabled and given the detach
        // label until a partner item is clicked.
        PossessedPanel.SetActive(true);

        //生命功法的分离 附体按钮初始化
        PossessedBtn.isEnabled = false;
        isOnFuTiPanel = false;
        PossessedBtnLabel.text = SystemManager.database.GetLanguagePark("partner", "dividebtn");

        //如果已拥有的拖貎数量为0 则不添加拖貎项
        if (PadDataManager._partnerData._dicAllPartnerData.Count == 0)
        {
            // With no partners at all, no item is created or filled, and the panel stays empty.
            return;
        }

        //目前附体Panel只出现当前附体拖貎 所有初始化添加item数量为1
        AddPossessedPartnerItem(1);
        initDetachPartnerItemInfo();
        refashElementAttributes();

        //如果已拥有的拖貎队列大于0 则执行默认显示列表
        if (PossessedPartners.Count > 0)
        {
            OnAddPossessedPartnerItemBtnClick(PossessedPartners[0].ElementItemBtn);
        }

    }

    /// <summary>
    /// 初始化已镶嵌拖貎列表的数据
    /// </summary>
    public void initDetachPartnerItemInfo()
    {
        // PossessedPartners must hold at least one item, because index 0 is filled
        // unconditionally. Every item after the first is hidden.
        for (int i = 1; i < PossessedPartners.Count; i++)
        {
            //将剩余的数据框隐藏
            PossessedPartners[i].ElementItemBtn.gameObject.SetActive(false);
        }

        //显示第一个数据列表
        PossessedPartners[0].ElementItemBtn.gameObject.SetActive(true);
        PossessedPartners[0].keyIndex = 0;
        // Slot 0 is a copy of NowPossessedPartner, including its flags. The detach check in
        // OnAddPossessedPartnerItemBtnClick reads those flags.
        PossessedPartners[0].PlayerBackpackID = NowPossessedPartner.PlayerBackpackID;
        PossessedPartners[0].isPossessed = NowPossessedPartner.isPossessed;
        PossessedPartners[0].isOnFight = NowPossessedPartner.isOnFight;
        PossessedPartners[0].isInEquip = NowPossessedPartner.isInEquip;
        PossessedPartners[0].PartnerID = NowPossessedPartner.PartnerID;
        PossessedPartners[0].Type = NowSelectMagicType;
        PossessedPartners[0].PossessedItemLevel = NowPossessedPartner.PossessedItemLevel;
        PossessedPartners[0].ElementLevel.text = NowPossessedPartner.PossessedItemLevel.ToString();
        LoadIcon("equip", NowPossessedPartner.ElementIcon.spriteName, PossessedPartners[0].ElementIcon);
        // The mask is always shown here, with a fixed sprite and the "possessed" label, marking
        // the partner as possessed.
        PossessedPartners[0].ElementMask.SetActive(true);
        PossessedPartners[0].ElementMask.GetComponent<UISprite>().spriteName = "角标珍宝";
        PossessedPartners[0].ElementMaskName.text = SystemManager.database.GetLanguagePark("partner", "possesed");

        //如果已拥有的拖貎队列大于0 则执行默认显示列表
        if (PossessedPartners.Count > 0)
        {
            OnAddPossessedPartnerItemBtnClick(PossessedPartners[0].ElementItemBtn);
        }
    }

    /// <summary>
    /// 分离消息返回
    /// </summary>
    public void DetachPartnerMsgReturn()
    {
        PossessedPanel.SetActive(false);
        OnMagicArrayBtnClick(MagicArrayBtn[NowSelectMagicIndex]);
        initPossessedShow();
    }

    #endregion

    #region 拖貎功能面板的功能

    /// <summary>
    /// 拖貎出战按钮
    /// </summary>
    public void OnPartnerFightBtnClick()
    {
        GameManager.audioManager.PlayUIJMTY1();
        // A backpack ID of 0 means no partner is selected, so the click is ignored.
        if (NowSelectPartnerData.PlayerBackpackID == 0)
        {
            return;
        }

        // A possessed partner cannot fight, and this check comes before the fight-state switch.
        if (NowSelectPartnerData.IsPossessed)
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("partner", "gofightlimit1"), PopTipMsgType.SYSMSG_TYPE_RB1, 0);
            return;
        }

        switch (NowSelectPartnerData.PartnerState)
        {
            //0可出征 1出征中  2复活中
            case (int)PartnerFightState.CanFight:

                // Only one partner may fight at a time. A nonzero NowFightPartnerPlayerBackpackID
                // blocks a second one with a message.
                if (PadDataManager._partnerData.NowFightPartnerPlayerBackpackID != 0)
                {
                    UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("partner", "gofightlimit2"), PopTipMsgType.SYSMSG_TYPE_RB1, 0);
                    return;
                }

                CServicesPartner.SendParnterFight(NowSelectPartnerData.PlayerBackpackID,(int)PartnerFightOPType.Fight);

                break;

            // Clicking again while the partner is fighting sends the Sleep operation, which
            // recalls it.
            case (int)PartnerFightState.Fighting:

                CServicesPartner.SendParnterFight(NowSelectPartnerData.PlayerBackpackID, (int)PartnerFightOPType.Sleep);
              break;

            case (int)PartnerFightState.Relevie:

                UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("partner", "gofightlimit3"), PopTipMsgType.SYSMSG_TYPE_RB1, 0);
                break;
          
        }
    }
    public void FightAction()
    {
        // Sends the fight request for the selected partner directly, without the possessed or
        // one-fighter checks above.
        CServicesPartner.SendParnterFight(NowSelectPartnerData.PlayerBackpackID,(int)PartnerFightOPType.Fight);
    }

    /// <summary>
    /// 出战消息返回
    /// </summary>
    /// <param name="PlayerBakcpackID"></param>
    /// <param name="PartnerFightState"></param>
    /// <param name="PartnerReliveTime"></param>
    public void PartnerFightMsgReturn(int PlayerBakcpackID, int PartnerFightState, int PartnerReliveTime)
    {
        // Updates the selected partner's cached state from the reply. The relive counter is taken
        // from _dicAllPartnerData, so the reply's backpack ID must be a key there.
        NowSelectPartnerData.PartnerState = PartnerFightState;
        NowSelectPartnerData.PartnerReliveTime = PartnerReliveTime;
        NowSelectPartnerData.PartnerReliveTimeCount = PadDataManager._partnerData._dicAllPartnerData[PlayerBakcpackID].PartnerReliveTimeCount;

        switch (PartnerFightState)
       {
            //0可出征 1出征中  2复活中
            case (int)global::PartnerFightState.CanFight:
                OnFightBtn.isEnabled = true;
                OnFightBtnLabel.text = SystemManager.database.GetLanguagePark("partner", "gofight");
                Partners[NowSelectPartnerIndex].New.SetActive(false);
                break;

            case (int)global::PartnerFightState.Fighting:
                OnFightBtn.isEnabled = true;
                OnFightBtnLabel.text = SystemManager.database.GetLanguagePark("partner", "sleep");
                Partners[NowSelectPartnerIndex].New.SetActive(true);
                // The label text is wrapped in an NGUI colour tag, and "[-]" ends the colour.
                Partners[NowSelectPartnerIndex].New.GetComponentInChildren<UILabel>().text = "[e927de]" + SystemManager.database.GetLanguagePark("partner", "fight") + "[-]";

                break;

            case (int)global::PartnerFightState.Relevie:
                //复活
                if (PartnerReliveTime != 0)
                {
                    OnFightBtn.isEnabled = false;
                    NowSelectPartnerTime = NowSelectPartnerData.PartnerReliveTimeCount.GetLeftTime();
                    OnFightBtnLabel.text = string.Format("{0}{1}", SystemManager.database.GetLanguagePark("partner", "death"), UIUtility.FormatTotalSeconds((uint)NowSelectPartnerTime));
                    startRelivetimeCount = true;
                }
                //已住活
                else
                {
                    OnFightBtn.isEnabled = true;
                    OnFightBtnLabel.text = SystemManager.database.GetLanguagePark("partner", "gofight");
                    Partners[NowSelectPartnerIndex].New.SetActive(false);
                }
                break;
        } 
    }

    #endregion
} 
