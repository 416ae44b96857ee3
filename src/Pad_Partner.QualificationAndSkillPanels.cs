/*
 * Drives the partner pad's sub-panels: the level-up material slots, the qualification upgrade
 * panel, the ring of learned-skill slots, the recommended-skill grid and the pooled list of
 * learnable skills. Each refresh reads config rows from LoadConfigManager, item counts from
 * PlayerManager.bagPacks and the partner held in NowSelectPartnerData, then shows, hides or
 * relabels widgets. Open handlers hide partnerMainModel while a panel is up, and close handlers
 * show it again. A qualification upgrade is only sent from here; the display changes when
 * PartnerUpQualificMSGReturnShow is handed the new PartnerData. The skill slots built by
 * AllSkillLearnItem must exist before OnOpenSkillPanelBtnClick runs, because it indexes them
 * directly, up to slot 7.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.game.data.bean;
using com.game;

/**
 * 伙伴界面相关功能逻辑
 * PadBase 当前Pad的基类包含Pad相关基础功能
 */
public partial class Pad_Partner : PadBase
{
	/// <summary>
	/// Fills one PartnerLevelUpNeeds slot per ';'-separated entry of EXP_ITEM for
	/// PartnerLevelUpItem.PartnerID, so the slot array must be at least as long as the entry list.
	/// Field 0 of an entry is read as the item id and field 1 as the partner level that unlocks the
	/// slot.
	/// </summary>
	public void ReflashPartnerUpLevelNeedsShow()
	{
		string[] ascontainer = LoadConfigManager.PartnerContainer.dict [PartnerLevelUpItem.PartnerID].EXP_ITEM.Split(';');					//材料类型，材料ID，材料数量，需求伙伴等级
		for(int i=0;i<ascontainer.Length;i++)
		{
			// For an entry such as "5,30", needId is 5 and needLevel is 30. A missing or
			// non-numeric field makes int.Parse or the index throw and stops the refresh partway.
			int needId = int.Parse(ascontainer[i].Split(',')[0]);
			int needLevel = int.Parse(ascontainer[i].Split(',')[1]);
			int havenum = PlayerManager.bagPacks.GetItemNum(needId);
			// The backpack id is written only when the item is held; otherwise the slot keeps
			// whatever PlayerBackpackID it already had.
			if (havenum != 0)
			{
				PartnerLevelUpNeeds [i].PlayerBackpackID = PlayerManager.bagPacks.GetBagItemByItemId (needId).PlayerBackpackID;
			}
			PartnerLevelUpNeeds[i].NeedItem.SetValue(needId);																			//技能需求道具
			// The count label compares the held amount against a fixed need of one.
			PartnerLevelUpNeeds[i].NeedItem.SetItemNum(havenum, 1);
			// Assigning with '=' replaces the handler on each refresh instead of stacking another
			// one. A press shows the tooltip for the slot's item id, and a release hides the
			// tooltip again.
			PartnerLevelUpNeeds[i].NeedItem.GetComponent<UIEventListener>().onPress = (go,ispress)=>
			{
				GuiBagItem item = null;
				item = go.GetComponent<GuiBagItem>();
				if (item == null) return;
					if(ispress)
					{
						if (item.ItemId != 0)
						{
						UIToolTipManager.Instance.ShowPropTipOnPad(0, item.ItemId);					
						}
					}
					else
					{
						UIToolTipManager.Instance.TooltipBack();
					}
			};	
			bool isOpen = false;

			// Slot 0 is always open. Slots 1 and 2 open once the selected partner's level reaches
			// needLevel; any slot past index 2 falls through with isOpen still false. For example,
			// needLevel 30 with partner level 25 leaves slot 1 closed.
			switch (i)
			{
				case 0:
					isOpen = true;
					break;
				case 1:
				case 2:
				if (NowSelectPartnerData.PartnerLevel >= needLevel)
				{
					isOpen = true;
				}
				else
				{
					isOpen = false;
				}
				break;
			}

			// The use button appears only when at least one item is held and the slot is open.
			// Otherwise the tip is built from needLevel plus two language strings, e.g. "30"
			// followed by the level and can-use texts.
			if (havenum >= 1 && isOpen)
			{
				PartnerLevelUpNeeds[i].Tips.gameObject.SetActive(false);
				PartnerLevelUpNeeds[i].UseBtn.gameObject.SetActive(true);
			}
			else
			{
				PartnerLevelUpNeeds[i].Tips.gameObject.SetActive(true);
				PartnerLevelUpNeeds[i].Tips.text = needLevel.ToString() +SystemManager.database.GetLanguagePark("partner" , "level")  + SystemManager.database.GetLanguagePark("partner" , "canuse");
				PartnerLevelUpNeeds[i].UseBtn.gameObject.SetActive(false);
			}
		}

	}

	#region 资质升级

	/// <summary>
	/// 资质升级界面刷新
	/// </summary>
	public void reflashQualificShow()
	{
		// The next-level label is always the current level plus one. Whether it is shown is
		// decided further down by the cap check.
		NowQualificLevel.text = NowSelectPartnerData.QualificLevel.ToString()+SystemManager.database.GetLanguagePark("partner", "level");

		NextQualificLevel.text = (NowSelectPartnerData.QualificLevel + 1).ToString() + SystemManager.database.GetLanguagePark("partner", "level");

		QualificValue.text = NowSelectPartnerData.QualificValueShow;

		if (NowSelectPartnerData.QualificLevel > 0)
		{
			NowLevelQualificAdd.gameObject.SetActive(true);
			NowLevelQualificAdd.text = NowSelectPartnerData.NowQualificLevelAddition;

		}
		else
		{
			NowLevelQualificAdd.gameObject.SetActive(false);
		}

		NextLevelQualificAdd.text = NowSelectPartnerData.NextQualificLevelAddition;

        // RATE is stored in tenths of a percent, so a RATE of 855 shows as "85.5%". If the
        // dictionary has no row for the current level, the lookup throws KeyNotFoundException.
        SuccessRate.text = (LoadConfigManager.PartnerGenlvlContainer.dic[NowSelectPartnerData.QualificLevel].RATE/10.0f).ToString()+'%';

        // A cap of -1 means no maximum. At or above the cap, the next-level labels and the cost
        // block are hidden and the max label is shown instead.
        if (PadDataManager._partnerData.MaxPartnerZiZhiLevel != -1 && NowSelectPartnerData.QualificLevel >= PadDataManager._partnerData.MaxPartnerZiZhiLevel)
        {
			NextQualificLevel.gameObject.SetActive(false);
			NextLevelQualificAdd.gameObject.SetActive(false);
			UpSavvyNeeds.SetActive(false);
			MaxLvlLab.SetActive(true);
        }
        else
        {
			NextQualificLevel.gameObject.SetActive(true);
			NextLevelQualificAdd.gameObject.SetActive(true);
			UpSavvyNeeds.SetActive(true);
            MaxLvlLab.SetActive(false);
        }
	}

	/// <summary>
	/// 资质升级和必要消耗
	/// </summary>
	public void reflashQualificNeedShow()
	{
		int gexingdanId = 0;
		int gexingdanNum = 0;

		// Scans every config row for the one whose LEVEL equals the current qualification level;
		// if several match, the last one wins. COST_ITEM is "id,count", so "7,3" means three of
		// item 7. If no row matches, both values stay 0.
		for (int i = 0;i<LoadConfigManager.PartnerGenlvlContainer.list.Count;i++)
		{
			if (LoadConfigManager.PartnerGenlvlContainer.list[i].LEVEL == NowSelectPartnerData.QualificLevel)
			{
				gexingdanId = int.Parse(LoadConfigManager.PartnerGenlvlContainer.list[i].COST_ITEM.Split(',')[0]);
				gexingdanNum = int.Parse(LoadConfigManager.PartnerGenlvlContainer.list[i].COST_ITEM.Split(',')[1]);
			}
		}

		int havenum = PlayerManager.bagPacks.GetItemNum(gexingdanId);

		// The button is gated only by the bag count compared with the required count.
		if (havenum >= gexingdanNum)
		{
			UpQualificBtn.isEnabled = true;
		}
		else
		{
			UpQualificBtn.isEnabled = false;
		}
		UpQualificNeed.SetValue(gexingdanId);             
		UpQualificNeed.SetItemNum(havenum, gexingdanNum);
	}

	/// <summary>
	/// 资质升级按钮点击
	/// </summary>
	public void OnPartnerQualificBtnClick()
	{
		GameManager.audioManager.PlayUIJMTY1();
		// Shows the panel and hides the model first, then refreshes both the level labels and the
		// cost slot so the panel opens with current data.
		PartnerUpQualificPanel.SetActive(true);
		partnerMainModel.gameObject.SetActive(false);
		reflashQualificShow();
		reflashQualificNeedShow();
	}

	/// <summary>
	/// 自动升级资质按钮点击
	/// </summary>
	public void OnAutoQualificBtnClick()
	{
		GameManager.audioManager.PlayUIJMTY1();
		// The auto-upgrade button only pops a "not open" message in the middle of the screen;
		// nothing else changes.
		UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("partner", "notopen"), PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
	}


	/// <summary>
	/// 升级资质按钮点击
	/// </summary>
	public void OnUpQualificBtnClick()
	{
		GameManager.audioManager.PlayUIJMTY1();
		if (NowSelectPartnerData == null)
		{
			return;
		}
		// The request carries the partner's PlayerBackpackID. No local state changes here; the
		// labels update only when PartnerUpQualificMSGReturnShow is called with the new data.
		CServicesPartner.SendPartnerUpZIZHI(NowSelectPartnerData.PlayerBackpackID);
	}

    /// <summary>
    /// 点击资质
    /// </summary>
    public void PartnerUpQualificTipsShow()
    {
        HelpTip = SystemManager.database.GetLanguagePark("partner", "upqualifichelptips");
		UIToolTipManager.Instance.ShowHelpTip(HelpTip);
    }

    /// <summary>
    /// 伙伴资质升级返回
    /// </summary>
    public void PartnerUpQualificMSGReturnShow(PartnerData upgradeReturnData)
	{
		// The guard checks the current selection, not the argument. The returned object then
		// replaces the selection wholesale, and the level text, the info view and the
		// qualification labels are redrawn from it.
		if (NowSelectPartnerData == null)
		{
			return;
		}

		NowSelectPartnerData = upgradeReturnData;

        PartnerLevel.text = NowSelectPartnerData.PartnerLevel.ToString();
		ReflashPartnerShowInfo(NowSelectPartnerData);
		reflashQualificShow();

	}

	/// <summary>
	/// 伙伴资质升级界面关闭
	/// </summary>
	public void OnPartnerQualificPanelCloseBtnClick()
	{
		PartnerUpQualificPanel.SetActive(false);
		partnerMainModel.gameObject.SetActive(true);
	}

	#endregion

	#region 伙伴升级

	/// <summary>
	/// 伙伴升级界面关闭
	/// </summary>
	public void OnPartnerLevelUpPanelCloseBtnClick()
	{
		PartnerLevelUpPanel.SetActive(false);
		partnerMainModel.gameObject.SetActive(true);
	}

	#endregion

    #region 技能

    public void OnPartnerSkillCloseBtnClick()
    {
        PartnerSkillPanel.gameObject.SetActive(false);
		partnerMainModel.gameObject.SetActive(true);
    }

    public void OnSkillLearnPanelCloseBtnClick()
    {
        SkillLearnPanel.gameObject.SetActive(false);
    }

    /// <summary>
    /// Closing the upgrade panel reopens the skill panel through OnOpenSkillPanelBtnClick. That
    /// call replays the click sound and rebuilds every slot.
    /// </summary>
    public void OnSkillUpgradePanelCloseBtnClick()
    {
        SkillUpgradePanel.gameObject.SetActive(false);
        OnOpenSkillPanelBtnClick();
    }

    #endregion

    #region 伙伴属性界面(切换到资质界面)

    public void OnShowAttributesToggleClick()
    {
		GameManager.audioManager.PlayUIJMTY1();
        // NGUI raises this callback both for the toggle being switched off and for the one being
        // switched on. Only the one turning on acts, so each switch is handled once. Group 38 and
        // the two names must match the toggle objects in the scene.
        if (UIToggle.current.value)
        {
            if (UIToggle.current.group == 38) // 属性和资质组
            {
                if (UIToggle.current.name == "FightingAttribute")
                {
                    FightAttributes.SetActive(true);
					Qualification.SetActive(false);
                }
                else if (UIToggle.current.name == "Qualifying")
                {
                    FightAttributes.SetActive(false);
					Qualification.SetActive(true);
                }
            }
        }
    }

    #endregion

    #region 技能栏选择学习自动手动技能

    /// <summary>
    /// Group 39 holds the manual/auto tabs. IsAutoSkill is set before the list is sized to the
    /// matching skill-list count, so the info refresh reads the right mode.
    /// </summary>
    public void OnShowPartnerSkillToggleClick()
    {
		GameManager.audioManager.PlayUIJMTY1();
        if (UIToggle.current.value)
        {
            if (UIToggle.current.group == 39)
            {
                if (UIToggle.current.name == "ManualSkills")  // 手动技能
                {
                    IsAutoSkill = false;
                    AddPartnerSkillItem(NowSelectPartnerData.PartnerManualSkillList.Count);
                    ShowPartnerSkillInfo();
                    return;
                }
                if (UIToggle.current.name == "AutoSkills")  // 自动技能
                {
                    IsAutoSkill = true;
                    AddPartnerSkillItem(NowSelectPartnerData.PartnerAutoSkillList.Count);
                    ShowPartnerSkillInfo();
                    return;
                }
            }
        }
    }

    #endregion

    #region 技能学习界面

    /// <summary>
    /// Clones the template button until PartnerSkillsBg has eight children, then lays them out.
    /// Existing children count toward the eight, so a second call adds nothing but still
    /// repositions.
    /// </summary>
    public void AllSkillLearnItem()
    {
        while (PartnerSkillsBg.childCount < 8)
        {
            GameObject go = (GameObject)GameObject.Instantiate(PartnerSkillsLearnedItem.PartnerSkillItemBtn.gameObject);
            go.transform.parent = PartnerSkillsBg;
            go.SetActive(true);

            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;

            // The name is the list count before the Add, so the clones are named "0", "1" and so
            // on. OnPlusSkillBtnClick parses this name from the clicked button's parent to find
            // the slot.
            go.name = PartnerLearnedSkills.Count.ToString();   // 技能所标记

            PartnerSkillItem psilItem = new PartnerSkillItem();
            psilItem.PartnerSkillItemBtn = go.transform.GetComponent<UIButton>();
            psilItem.SkillIcon = go.transform.Find("SpriteIcon").GetComponent<UISprite>();
            psilItem.PlusSkillBtn = go.transform.Find("AddSkill").GetComponent<UIButton>();
            psilItem.NotOpenTips = go.transform.Find("NotOpenTip").GetComponent<UILabel>();
            psilItem.SkillLevel = go.transform.Find("SkillLevel").GetComponent<UILabel>();

            PartnerLearnedSkills.Add(psilItem);
        }

        RePosition(PartnerLearnedSkills.Count);
    }

    /// <summary>
    /// 重新布局
    /// </summary>
    public void RePosition(int num)
    {
        // The template button's position is the circle's centre. Every slot is first moved there,
        // so inactive slots stay stacked at the centre.
        Vector2 position = new Vector2(PartnerSkillsLearnedItem.PartnerSkillItemBtn.transform.localPosition.x, PartnerSkillsLearnedItem.PartnerSkillItemBtn.transform.localPosition.y);

        for (int i = 0; i < PartnerLearnedSkills.Count; i++)
        {
            PartnerLearnedSkills[i].PartnerSkillItemBtn.transform.localPosition = PartnerSkillsLearnedItem.PartnerSkillItemBtn.transform.localPosition;
        }

        // Spreads num slots evenly around the circle. With num 8 the step is 45° and the offset 0,
        // so slot 0 sits at (x, y+Radius) because sin 0 = 0 and cos 0 = 1, and slot 2 sits at
        // (x+Radius, y). An odd count rotates the whole ring by 90°.
        anglePerItem = Math.PI * 2 / num;
        if (num % 2 == 0)
        {                       // If even number of skills, no offset
            offsetangle = 0;
        }
        else
        {                             // If odd, offset by 90 degrees
            offsetangle = Math.PI / 2;
        }

        for (int i = 0; i < PartnerLearnedSkills.Count; i++)
        {
            if (PartnerLearnedSkills[i].PartnerSkillItemBtn.gameObject.activeSelf)
            {
                PartnerLearnedSkills[i].PartnerSkillItemBtn.transform.localPosition = new Vector3((float)(Radius * Math.Sin((anglePerItem * i) + (offsetangle)) + position.x), (float)(Radius * Math.Cos((anglePerItem * i) + (offsetangle)) + position.y), 0);
            }
        }
    }

    /// <summary>
    /// 学习技能按钮界面
    /// </summary>
    public void OnOpenSkillPanelBtnClick()
    {
        GameManager.audioManager.PlayUIJMTY1();
        PartnerSkillPanel.gameObject.SetActive(true);
		partnerMainModel.gameObject.SetActive(false);

		// If the partner has learned more skills than there are slots, the panel is shown but the
		// slots keep their previous state.
		if (NowSelectPartnerData.PartnerLearnedSkillList.Count > PartnerLearnedSkills.Count)
		{
			return;
		}

        for (int i = 0; i < PartnerLearnedSkills.Count; i++)
        {
            PartnerLearnedSkills[i].PartnerSkillItemBtn.enabled = false;
			PartnerLearnedSkills[i].PlusSkillBtn.gameObject.SetActive(false);
			PartnerLearnedSkills[i].SkillLevel.gameObject.SetActive(false);
        }
		
        // iii is the number of unlocked auto slots, taken from SKILL_NUM for the current
        // qualification level. Level 0 borrows the level-1 row, so if that row's SKILL_NUM is 3,
        // slots 0 to 2 can open.
        int iii = 0;
        if (NowSelectPartnerData.QualificLevel == 0)
        {
            iii = LoadConfigManager.PartnerGenlvlContainer.dic[NowSelectPartnerData.QualificLevel + 1].SKILL_NUM;
        }
        else
        {
            iii = LoadConfigManager.PartnerGenlvlContainer.dic[NowSelectPartnerData.QualificLevel].SKILL_NUM;
        }

        // This marks the last slot's plus button as a default. Later loops override it, and with
        // eight slots the fixed lock on slot 7 hides it again.
        PartnerLearnedSkills[PartnerLearnedSkills.Count - 1].PlusSkillBtn.gameObject.SetActive(true);

        // 将生成的Item图标资源设置为空
        for (int i = 0; i < PartnerLearnedSkills.Count; i++)
        {
            PartnerLearnedSkills[i].SkillIcon.spriteName = string.Empty;
        }

        PartnerSkillsLearnedItem.SkillIcon.spriteName = string.Empty;

        // PartnerSkillsLearnedItem is the centre item and stands for the manual-skill slot. It
        // offers a plus button when the partner has manual skills and a "not open" tip when it has
        // none.
        if (NowSelectPartnerData.PartnerManualSkillList.Count > 0)
        {
            PartnerSkillsLearnedItem.PartnerSkillItemBtn.enabled = false;
            PartnerSkillsLearnedItem.PlusSkillBtn.gameObject.SetActive(true);
			PartnerSkillsLearnedItem.SkillLevel.gameObject.SetActive(false);
        }
        else
        {
            PartnerSkillsLearnedItem.PartnerSkillItemBtn.enabled = false;
            PartnerSkillsLearnedItem.PlusSkillBtn.gameObject.SetActive(false);
			PartnerSkillsLearnedItem.SkillLevel.gameObject.SetActive(false);
			PartnerSkillsLearnedItem.NotOpenTips.gameObject.SetActive(true);
			PartnerSkillsLearnedItem.NotOpenTips.text = SystemManager.database.GetLanguagePark("partner","notopentips");
        }

        // This list is rebuilt on every open. Each learned skill is added, and any whose base id
        // is in the manual list is removed again, leaving only auto skills.
        PartnerLearnedAutoSkillList.Clear();

        // 学会的技能
        for (int i = 0; i < NowSelectPartnerData.PartnerLearnedSkillList.Count; i++)
        {		

            int baseSkillId = PadDataManager._partnerData.GetPartnerBaseSkillIDBySkillID(NowSelectPartnerData.PartnerLearnedSkillList[i]);
            int skillLevel = PadDataManager._partnerData.GetPartnerSkillLevelBySkillID(NowSelectPartnerData.PartnerLearnedSkillList[i]);

			string skillPicID = baseSkillId.ToString();

            PartnerLearnedAutoSkillList.Add(NowSelectPartnerData.PartnerLearnedSkillList[i]);

            // Membership is tested by base skill id, while the learned list holds full skill ids.
            // The icon texture is named "sk_" plus the base id.
            if (NowSelectPartnerData.PartnerManualSkillList.Contains(baseSkillId))
            {
                PartnerSkillsLearnedItem.PartnerSkillItemBtn.enabled = true;
                PartnerSkillsLearnedItem.PlusSkillBtn.gameObject.SetActive(false);
                PartnerSkillsLearnedItem.SkillLevel.gameObject.SetActive(true);
				PartnerSkillsLearnedItem.SkillLevel.text = skillLevel.ToString() + SystemManager.database.GetLanguagePark("partner","level");
				if (!string.IsNullOrEmpty(skillPicID) && GUIManager.Instance != null)
				{
					GUIManager.Instance._LoadTexture(string.Format("sk_{0}", skillPicID), PartnerSkillsLearnedItem.SkillIcon);
				}

                PartnerLearnedAutoSkillList.Remove(NowSelectPartnerData.PartnerLearnedSkillList[i]);
            }
        }

        // Fills the slots after the auto skills. Within the unlock count, the plus button goes on
        // the first empty slot only, the one at the auto-skill count, not on slot i. For example,
        // 2 auto skills and iii of 4 put a plus on slot 2 and clear the tips on slots 2 and 3.
        // Slots from iii up show a lock tip using dicRe's level for that slot, plus one.
        for (int i = PartnerLearnedAutoSkillList.Count; i < PartnerLearnedSkills.Count; i++)
        {
            if (i < iii)
            {
                PartnerLearnedSkills[PartnerLearnedAutoSkillList.Count].PlusSkillBtn.gameObject.SetActive(true);
                PartnerLearnedSkills[i].NotOpenTips.gameObject.SetActive(false);
            }
            else
            {
                PartnerLearnedSkills[i].PlusSkillBtn.gameObject.SetActive(false);
                PartnerLearnedSkills[i].NotOpenTips.gameObject.SetActive(true);
                if (LoadConfigManager.PartnerGenlvlContainer.dicRe.ContainsKey(i))
                {
                    int level = LoadConfigManager.PartnerGenlvlContainer.dicRe[i];
					PartnerLearnedSkills[i].NotOpenTips.text = string.Format(SystemManager.database.GetLanguagePark("partner", "openlimit"),(level+1).ToString());
                }
            }
        }

        // Slots 6 and 7 are always forced locked with the generic tip, whatever iii says, so the
        // slot list must have at least eight entries.
        PartnerLearnedSkills[6].PlusSkillBtn.gameObject.SetActive(false);
        PartnerLearnedSkills[6].NotOpenTips.gameObject.SetActive(true);
        PartnerLearnedSkills[6].NotOpenTips.text = SystemManager.database.GetLanguagePark("partner", "notopentips");

        PartnerLearnedSkills[7].PlusSkillBtn.gameObject.SetActive(false);
        PartnerLearnedSkills[7].NotOpenTips.gameObject.SetActive(true);
        PartnerLearnedSkills[7].NotOpenTips.text = SystemManager.database.GetLanguagePark("partner", "notopentips");

        // Auto skills fill the slots from index 0 in learned order. Each one is enabled, gets its
        // level label, and has any plus button or lock tip cleared.
        for (int i = 0; i < PartnerLearnedAutoSkillList.Count; i++)
        {
            int baseSkillId = PadDataManager._partnerData.GetPartnerBaseSkillIDBySkillID(PartnerLearnedAutoSkillList[i]);
            int skillLevel = PadDataManager._partnerData.GetPartnerSkillLevelBySkillID(PartnerLearnedAutoSkillList[i]);

			string skillPicID = baseSkillId.ToString();

            PartnerLearnedSkills[i].PartnerSkillItemBtn.enabled = true;
            PartnerLearnedSkills[i].PlusSkillBtn.gameObject.SetActive(false);
            PartnerLearnedSkills[i].SkillLevel.gameObject.SetActive(true);
            PartnerLearnedSkills[i].NotOpenTips.gameObject.SetActive(false);
            PartnerLearnedSkills[i].SkillLevel.text = skillLevel.ToString() + SystemManager.database.GetLanguagePark("partner", "level");
			if (!string.IsNullOrEmpty(skillPicID) && GUIManager.Instance != null)
			{
				GUIManager.Instance._LoadTexture(string.Format("sk_{0}", skillPicID), PartnerLearnedSkills[i].SkillIcon);
			}
        }
    }

    public void OnPlusSkillBtnClick()
    {
		GameManager.audioManager.PlayUIJMTY1();
        // The slot index comes from the clicked button's parent name set in AllSkillLearnItem; a
        // non-numeric name makes int.Parse throw. Index 8 selects the manual slot, and every other
        // index selects auto.
        NowSelectSkillPosIndex = (int.Parse(UIButton.current.transform.parent.name));

        if (NowSelectSkillPosIndex == 8)        // 手动技能
        {
            SkillLearnPanel.SetActive(true);
            IsAutoSkill = false;

            AddPartnerSkillItem(NowSelectPartnerData.PartnerManualSkillList.Count);
            ShowPartnerSkillInfo();

            // After sizing the list, the first active learnable skill is auto-selected, if there
            // is one.
            if (PartnerSkillList.Count > 0 && GetActivePartnerSkill() != null)
            {
                OnSkillLearnItemClick(GetActivePartnerSkill());
            }
        }
        else        // 自动技能
        {
            SkillLearnPanel.SetActive(true);
            IsAutoSkill = true;

            AddPartnerSkillItem(NowSelectPartnerData.PartnerAutoSkillList.Count);
            ShowPartnerSkillInfo();

            if (PartnerSkillList.Count > 0 && GetActivePartnerSkill() != null)
            {
                OnSkillLearnItemClick(GetActivePartnerSkill());
            }
        }
    }

    #endregion

    #region 推荐技能

    /// <summary>
    /// 开关
    /// </summary>
    public void OnClickOpenOrCloseRecommondSkillPanelBt()
    {
        // The content is refreshed before the visibility flip, so it is also rebuilt when the
        // panel is closing.
        UpdateRecommondSkill();
        PartnerRecommondSkillPanel.SetActive(!PartnerRecommondSkillPanel.activeSelf);
    }

    public void UpdateRecommondSkill()
    {
        T_base_partner partner = LoadConfigManager.PartnerContainer.dict[NowSelectPartnerData.PartnerID];
        // RECOMMEND_SKILLLIST is a comma-separated list of ids. Grid child i is shown only when i
        // is below the id count, and ids past the child count are ignored. For "11,12", children 0
        // and 1 show and the rest hide.
        string[] recommondSkills = partner.RECOMMEND_SKILLLIST.Split(',');
        for (int i = 0; i < PartnerRecommondGrid.transform.childCount; i++)
        {
            Transform child = PartnerRecommondGrid.transform.GetChild(i);
            // The icon is replaced only when the id has a skill book entry. Otherwise the visible
            // child keeps whatever sprite it had. The icon comes from the entry's first book.
            if (i < recommondSkills.Length 
                && PadDataManager._partnerData._dicAllPartnerSkillBooks.ContainsKey(recommondSkills[i].ToInt()))
            {
                int skillId = recommondSkills[i].ToInt();
                string iconName = PadDataManager._partnerData._dicAllPartnerSkillBooks[skillId][0].ICON;
                PartnerRecommondSkills[i].SkillIcon.spriteName = iconName;
            }
            child.gameObject.SetActive(i < recommondSkills.Length);
        }
        // Asks the grid to re-lay out after the show/hide changes.
        PartnerRecommondGrid.repositionNow = true;
    }

    /// <summary>
    /// 初始化推荐技能
    /// </summary>
    public void InitRecommondSkill()
    {
        // Creates 20 grid children, and UpdateRecommondSkill indexes PartnerRecommondSkills by
        // child index, so the two must line up. Each call adds another 20.
        for (int i = 0; i < 20; i++) //目前能放20个推荐技能
        {
            GameObject go = (GameObject)GameObject.Instantiate(PartnerSkillsMainItem);
            // Passing false keeps the prefab's local position and scale under the grid.
            go.transform.SetParent(PartnerRecommondGrid.transform, false);

            PartnerSkillItem psilItem = new PartnerSkillItem();
            psilItem.PartnerSkillItemBtn = go.transform.GetComponent<UIButton>();
            go.name = "RecommondSkill";
            psilItem.SkillIcon = go.transform.Find("SpriteIcon").GetComponent<UISprite>();
            psilItem.SkillIcon.atlas = GUIManager.Instance.GetPreloadedAtlas("AllIcon_Atlas");
            psilItem.SkillMask = go.transform.Find("SkillMask").gameObject;
            psilItem.SkillLevel = go.transform.Find("SkillLevel").GetComponent<UILabel>();
            PartnerRecommondSkills.Add(psilItem);
        }
    }

    #endregion

    #region 可学习的技能（列表）

    /// <summary>
    /// 添加技能item
    /// </summary>
    /// <param name="num">数量</param>
    public void AddPartnerSkillItem(int num)
    {
        // Grows a pool and never shrinks it. currentCount is the number of items already made.
        // With currentCount 5 and num 8, three items are added and currentCount becomes 8. A later
        // num of 4 adds nothing, leaves currentCount at 8, and only re-lays out the grid.
        int count = num;

        if (num > currentCount)
        {
            count = num - currentCount;
        }
        else
        {
            SkillLearnGrid.Reposition();
            // SetDragAmount(0, 0, false) scrolls the view back to its start each time the list is
            // shown.
            SkillLearnGrid.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);
            return;
        }

        for (int i = 0; i < count; i++)
        {
            GameObject go = (GameObject)GameObject.Instantiate(PartnerSkill);
            go.transform.parent = SkillLearnGrid.transform;
            go.SetActive(true);

            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;

            PartnerSkillItem psi = new PartnerSkillItem();

            psi.SkillMask = go.transform.Find("Mask").gameObject;
            psi.PartnerSkillItemBtn = go.GetComponent<UIButton>();
            psi.SkillIcon = go.transform.Find("SpriteIcon").GetComponent<UISprite>();

            PartnerSkillList.Add(psi);
        }

        SkillLearnGrid.Reposition();

        SkillLearnGrid.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);

        // currentCount is updated only on the growth path, so it always equals the largest num
        // seen so far.
        currentCount = num;
    }
    #endregion
}
