/*
 * Runs the partner skill screens: it lists a partner's auto or manual skills for learning, shows
 * the chosen skill's details and book cost, and sends learn, upgrade and remove requests through
 * CServicesPartner. Server replies come back through the *MSGReturnShow handlers, which overwrite
 * NowSelectPartnerData's learned list, current skills and attributes, then redraw the main skill
 * row with ReflashMainSkillPanelShow. The handlers share selection state: NowSelectSkillPosIndex
 * is set when a main-row slot is clicked and later decides whether learning is allowed, while
 * NowSelectLearnSkill and NowSelectUpgradeSkill hold the IDs that the send calls use. The file
 * also starts and stops a loading coroutine and sets the skill and qualification red dots.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class Pad_Partner : PadBase
{
	/// <summary>
	/// Fills the learn grid from PartnerAutoSkillList or PartnerManualSkillList, chosen by
	/// IsAutoSkill. PartnerSkillList needs at least as many entries as the larger of that list's
	/// count and currentCount.
	/// </summary>
	public void ShowPartnerSkillInfo()
	{
		// Clears the detail pane first, so no old selection stays on screen while the slots are
		// rebuilt.
		this.SetSkillLearnShowDefault();
		skillsInfo skillsInfo = null;
		// Clearing every icon name first lets OnSkillLearnItemClick and GetActivePartnerSkill
		// treat any slot that gets no texture as empty.
		for (int i = 0; i < this.PartnerSkillList.Count; i++)
		{
			this.PartnerSkillList[i].SkillIcon.spriteName = string.Empty;
		}
		if (base.IsAutoSkill)
		{
			// Hides the unused slots from the list count up to currentCount. With 3 auto skills
			// and currentCount 6, slots 3, 4 and 5 are hidden.
			for (int j = this.NowSelectPartnerData.PartnerAutoSkillList.Count; j < this.currentCount; j++)
			{
				this.PartnerSkillList[j].PartnerSkillItemBtn.gameObject.SetActive(false);
			}
			for (int k = 0; k < this.NowSelectPartnerData.PartnerAutoSkillList.Count; k++)
			{
				this.PartnerSkillList[k].PartnerSkillItemBtn.gameObject.SetActive(true);
				this.PartnerSkillList[k].keyIndex = k;
				this.PartnerSkillList[k].PartnerBaseSkillID = this.NowSelectPartnerData.PartnerAutoSkillList[k];
				this.PartnerSkillList[k].PlayerBackpackID = this.NowSelectPartnerData.PlayerBackpackID;
				// The mask marks a skill the partner already has, because _dicNowPartnerSkillID is
				// keyed by base skill ID. Masked slots are skipped by GetActivePartnerSkill.
				if (this.NowSelectPartnerData._dicNowPartnerSkillID.ContainsKey(this.NowSelectPartnerData.PartnerAutoSkillList[k]))
				{
					this.PartnerSkillList[k].SkillMask.SetActive(true);
				}
				else
				{
					this.PartnerSkillList[k].SkillMask.SetActive(false);
				}
				// With the "has skill book" filter on, a slot is hidden when the bag holds fewer
				// books than the first entry of that skill's book list requires.
				if (base.IsHasSkillBook)
				{
					if (PadDataManager._partnerData._dicAllPartnerSkillBooks.ContainsKey(this.PartnerSkillList[k].PartnerBaseSkillID) && PadDataManager._partnerData._dicAllPartnerSkillBooks[this.PartnerSkillList[k].PartnerBaseSkillID].Count > 0)
					{
						skillsInfo = PadDataManager._partnerData._dicAllPartnerSkillBooks[this.PartnerSkillList[k].PartnerBaseSkillID][0];
					}
					if (skillsInfo != null)
					{
						int itemNum = PlayerManager.bagPacks.GetItemNum(skillsInfo.ItemID);
						int itemNum2 = skillsInfo.ItemNum;
						if (itemNum < itemNum2)
						{
							this.PartnerSkillList[k].PartnerSkillItemBtn.gameObject.SetActive(false);
						}
					}
				}
				string arg = this.NowSelectPartnerData.PartnerAutoSkillList[k].ToString();
				if (!string.IsNullOrEmpty(arg) && GUIManager.Instance != null)
				{
					// Icons load from textures named "sk_" plus the base skill ID. Click handlers
					// later read that ID back out of the sprite name.
					GUIManager.Instance._LoadTexture(string.Format("sk_{0}", arg), this.PartnerSkillList[k].SkillIcon);
				}
			}
		}
		else
		{
			for (int l = this.NowSelectPartnerData.PartnerManualSkillList.Count; l < this.currentCount; l++)
			{
				this.PartnerSkillList[l].PartnerSkillItemBtn.gameObject.SetActive(false);
			}
			for (int m = 0; m < this.NowSelectPartnerData.PartnerManualSkillList.Count; m++)
			{
				this.PartnerSkillList[m].PartnerSkillItemBtn.gameObject.SetActive(true);
				this.PartnerSkillList[m].keyIndex = m;
				this.PartnerSkillList[m].PartnerBaseSkillID = this.NowSelectPartnerData.PartnerManualSkillList[m];
				this.PartnerSkillList[m].PlayerBackpackID = this.NowSelectPartnerData.PlayerBackpackID;
				if (this.NowSelectPartnerData._dicNowPartnerSkillID.ContainsKey(this.NowSelectPartnerData.PartnerManualSkillList[m]))
				{
					this.PartnerSkillList[m].SkillMask.SetActive(true);
				}
				else
				{
					this.PartnerSkillList[m].SkillMask.SetActive(false);
				}
				if (base.IsHasSkillBook)
				{
					if (PadDataManager._partnerData._dicAllPartnerSkillBooks.ContainsKey(this.PartnerSkillList[m].PartnerBaseSkillID) && PadDataManager._partnerData._dicAllPartnerSkillBooks[this.PartnerSkillList[m].PartnerBaseSkillID].Count > 0)
					{
						skillsInfo = PadDataManager._partnerData._dicAllPartnerSkillBooks[this.PartnerSkillList[m].PartnerBaseSkillID][0];
					}
					if (skillsInfo != null)
					{
						int itemNum3 = PlayerManager.bagPacks.GetItemNum(skillsInfo.ItemID);
						int itemNum4 = skillsInfo.ItemNum;
						if (itemNum3 < itemNum4)
						{
							this.PartnerSkillList[m].PartnerSkillItemBtn.gameObject.SetActive(false);
						}
					}
				}
				string arg2 = this.NowSelectPartnerData.PartnerManualSkillList[m].ToString();
				if (!string.IsNullOrEmpty(arg2) && GUIManager.Instance != null)
				{
					GUIManager.Instance._LoadTexture(string.Format("sk_{0}", arg2), this.PartnerSkillList[m].SkillIcon);
				}
			}
		}
	}

	/// <summary>
	/// Toggle handler for the skill-book filter. UIToggle.current is only set while NGUI is
	/// notifying a toggle change, so this must be called from that callback.
	/// </summary>
	public void ShowHasSkillBook()
	{
		base.IsHasSkillBook = UIToggle.current.value;
		if (this.PartnerSkillList.Count > 0)
		{
			this.ShowPartnerSkillInfo();
			this.SkillLearnGrid.Reposition();
			// Resets the scroll view to its start after Reposition, so the list does not stay
			// scrolled past the slots that are now hidden.
			this.SkillLearnGrid.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0f, 0f, false);
			if (this.GetActivePartnerSkill() != null)
			{
				// Selects the first learnable slot, so the detail pane matches the filtered list.
				// If no slot qualifies, the pane stays cleared.
				this.OnSkillLearnItemClick(this.GetActivePartnerSkill());
			}
		}
	}

	/// <summary>
	/// Returns the icon of the first slot that is visible and not masked (not yet learned), or null
	/// when there is none.
	/// </summary>
	public UISprite GetActivePartnerSkill()
	{
		for (int i = 0; i < this.PartnerSkillList.Count; i++)
		{
			if (this.PartnerSkillList[i].PartnerSkillItemBtn.gameObject.activeSelf && !this.PartnerSkillList[i].SkillMask.activeSelf)
			{
				return this.PartnerSkillList[i].SkillIcon;
			}
		}
		return null;
	}

	/// <summary>
	/// Hides the selected-skill preview, the cost item and the type tip, disables the learn button
	/// and blanks the text fields. It is the empty state shown before a skill is picked or when a
	/// pick has no data.
	/// </summary>
	public void SetSkillLearnShowDefault()
	{
		this.LearnSkillBtn.isEnabled = false;
		this.NowSelectLearnSkill.PartnerSkillItemBtn.gameObject.SetActive(false);
		this.SkillLearnNeedItem.gameObject.SetActive(false);
		this.SkillTypeTips.SetActive(false);
		this.SkillLearnName.text = string.Empty;
		this.SkillLearnType.text = string.Empty;
		this.SkillLearnBase.text = string.Empty;
		this.SkillLearnDes.text = string.Empty;
	}

	/// <summary>
	/// Shows the details of a clicked learn slot and records it for OnLearnSkillBtnCkick. The base
	/// skill ID is parsed from the icon's sprite name.
	/// </summary>
	public void OnSkillLearnItemClick(UISprite SkillIcon)
	{
		GameManager.audioManager.PlayUIJMTY1();
		// The highlight is instantiated once and then reparented to whichever icon is clicked. The
		// zero position and unit scale keep it centred on the new parent.
		if (this.SkillItemSelectSprite == null)
		{
			this.SkillItemSelectSprite = UnityEngine.Object.Instantiate<GameObject>(this.SelectSprite);
		}
		this.SetSkillLearnShowDefault();
		this.SkillItemSelectSprite.transform.parent = SkillIcon.transform;
		this.SkillItemSelectSprite.transform.localPosition = Vector3.zero;
		this.SkillItemSelectSprite.transform.localScale = Vector3.one;
		this.SkillItemSelectSprite.SetActive(true);
		// An empty slot leaves the cleared pane shown, with only the highlight moved onto it.
		if (SkillIcon.atlas == null)
		{
			return;
		}
		if (string.IsNullOrEmpty(SkillIcon.spriteName))
		{
			return;
		}
		this.NowSelectLearnSkill.PartnerSkillItemBtn.gameObject.SetActive(true);
		this.SkillLearnNeedItem.gameObject.SetActive(true);
		this.SkillTypeTips.SetActive(true);
		int num = 0;
		// Takes the part after the first underscore, so "sk_1203" gives 1203. A name with no
		// underscore or no number after it throws.
		num = int.Parse(SkillIcon.spriteName.Split(new char[]
		{
			'_'
		})[1]);
		skillsInfo skillsInfo = null;
		if (PadDataManager._partnerData._dicAllPartnerSkillBooks.ContainsKey(num))
		{
			// Entry 0 of the book list describes learning the skill at its first level.
			skillsInfo = PadDataManager._partnerData._dicAllPartnerSkillBooks[num][0];
		}
		if (skillsInfo == null)
		{
			return;
		}
		// Stored so the learn button can recheck the book count when it is clicked.
		this.NowSelectPartnerLearnSkill = skillsInfo;
		this.SkillLearnName.text = skillsInfo.name;
		this.SkillLearnCD.text = "CD:" + skillsInfo.Skill_CD / 1000 + "秒";
		// The CD line is hidden for SkillType 4. The same type also gets no CD text in the upgrade
		// panel.
		this.SkillLearnCD.gameObject.SetActive(skillsInfo.SkillType != 4);
		string[] array = skillsInfo.ContentParam.Split(new char[]
		{
			','
		});
		// Content holds {0}, {1}… placeholders that are filled from the comma-separated
		// ContentParam. More placeholders than parameters throws FormatException.
		string text = string.Format(skillsInfo.Content, array);
		this.SkillLearnDes.text = text;
		// Types 0 and 1 share one label. Any type not listed keeps the empty text set by
		// SetSkillLearnShowDefault.
		switch (skillsInfo.SkillType)
		{
		case 0:
			this.SkillLearnType.text = SystemManager.database.GetLanguagePark("partner", "skilltype1");
			break;
		case 1:
			this.SkillLearnType.text = SystemManager.database.GetLanguagePark("partner", "skilltype1");
			break;
		case 2:
			this.SkillLearnType.text = SystemManager.database.GetLanguagePark("partner", "skilltype3");
			break;
		case 4:
			this.SkillLearnType.text = SystemManager.database.GetLanguagePark("partner", "skilltype2");
			break;
		}
		if (base.IsAutoSkill)
		{
			this.SkillLearnBase.text = SystemManager.database.GetLanguagePark("partner", "skilltype4");
		}
		else
		{
			this.SkillLearnBase.text = SystemManager.database.GetLanguagePark("partner", "skilltype5");
		}
		string arg = num.ToString();
		if (!string.IsNullOrEmpty(arg) && GUIManager.Instance != null)
		{
			GUIManager.Instance._LoadTexture(string.Format("sk_{0}", arg), this.NowSelectLearnSkill.SkillIcon);
		}
		int itemNum = PlayerManager.bagPacks.GetItemNum(skillsInfo.ItemID);
		int itemNum2 = skillsInfo.ItemNum;
		this.SkillLearnNeedItem.SetValue(skillsInfo.ItemID);
		this.SkillLearnNeedItem.SetItemNum(itemNum, itemNum2);
		if (itemNum >= itemNum2)
		{
			this.LearnSkillBtn.isEnabled = true;
		}
		else
		{
			this.LearnSkillBtn.isEnabled = false;
		}
		bool flag = false;
		// Slot 8 in the main row gives flag false and every other slot gives true. The button is
		// then enabled only when IsAutoSkill matches: manual skills for slot 8, auto skills for
		// the rest. This assignment runs last, so it decides the button's final state.
		if (this.NowSelectSkillPosIndex == 8)
		{
			flag = false;
		}
		else
		{
			flag = true;
		}
		if (base.IsAutoSkill == flag)
		{
			this.LearnSkillBtn.isEnabled = true;
		}
		else
		{
			this.LearnSkillBtn.isEnabled = false;
		}
		// These fields are what the learn request sends. PartnerSkillID is the level-specific
		// skill ID, not the base ID.
		this.NowSelectLearnSkill.PartnerBaseSkillID = num;
		this.NowSelectLearnSkill.PartnerSkillID = (int)skillsInfo.skid;
		this.NowSelectLearnSkill.PlayerBackpackID = this.NowSelectPartnerData.PlayerBackpackID;
		this.NowSelectLearnSkill.PartnerSkillLevel = (int)skillsInfo.sklvl;
	}

	/// <summary>
	/// Sends the learn request for NowSelectLearnSkill. It stops with a tip when the bag lacks the
	/// needed books.
	/// </summary>
	public void OnLearnSkillBtnCkick()
	{
		bool flag = false;
		if (this.NowSelectPartnerLearnSkill != null)
		{
			int itemNum = PlayerManager.bagPacks.GetItemNum(this.NowSelectPartnerLearnSkill.ItemID);
			int itemNum2 = this.NowSelectPartnerLearnSkill.ItemNum;
			if (itemNum < itemNum2)
			{
				UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("partner", "nolearn"), PopTipMsgType.SYSMSG_TYPE_RB1, 0);
				return;
			}
		}
		// The first learned skill that is also in the manual list shows the learn-limit tip. The
		// request is sent only if flag is true once the loop ends and the chosen skill is not
		// already learned.
		if (this.NowSelectPartnerData.PartnerLearnedSkillList.Count > 0)
		{
			for (int i = 0; i < this.NowSelectPartnerData.PartnerLearnedSkillList.Count; i++)
			{
				if (this.NowSelectPartnerData.PartnerManualSkillList.Contains(this.NowSelectPartnerData.PartnerLearnedSkillList[i]))
				{
					UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("partner", "learnlimit"), PopTipMsgType.SYSMSG_TYPE_RB1, 0);
					flag = false;
					break;
				}
				else
				{
					flag = true;
				}
			}
		}
		else
		{
			flag = true;
		}
		// The skill is compared by its level-specific PartnerSkillID against the learned list,
		// which holds skill IDs, not base IDs.
		if (!this.NowSelectPartnerData.PartnerLearnedSkillList.Contains(this.NowSelectLearnSkill.PartnerSkillID) && flag)
		{
			CServicesPartner.SendParnterSkillUpgrade(this.NowSelectLearnSkill.PlayerBackpackID, this.NowSelectLearnSkill.PartnerSkillID);
		}
	}

	/// <summary>
	/// Rebuilds the row of learned-skill icons on the main panel from PartnerLearnedSkillList. It
	/// sorts a copy so the manual skill comes first and SkillType 1 skills follow it.
	/// </summary>
	private void ReflashMainSkillPanelShow()
	{
		if (this.NowSelectPartnerData == null)
		{
			return;
		}
		// Skipping the redraw when there are more learned skills than panel slots keeps the
		// display loop below inside LearnedSkillsMainPanel.
		if (this.NowSelectPartnerData.PartnerLearnedSkillList.Count > this.LearnedSkillsMainPanel.Count)
		{
			return;
		}
		// The learned list is copied so the sort below does not reorder the partner's own data.
		this.showSkillList.Clear();
		for (int i = 0; i < this.NowSelectPartnerData.PartnerLearnedSkillList.Count; i++)
		{
			this.showSkillList.Add(this.NowSelectPartnerData.PartnerLearnedSkillList[i]);
		}
		for (int j = 0; j < this.LearnedSkillsMainPanel.Count; j++)
		{
			this.LearnedSkillsMainPanel[j].SkillIcon.spriteName = string.Empty;
			this.LearnedSkillsMainPanel[j].SkillMask.SetActive(false);
		}
		int num = 0;
		skillsInfo skillsInfo = null;
		skillsInfo skillsInfo2 = null;
		// Bubble-style passes swap a pair whenever the left skill's SkillType is not 1, which
		// moves type 1 skills toward the front. For [A(type 0), B(type 1)], the first pass swaps
		// them to give [B, A].
		for (int k = 0; k < this.showSkillList.Count; k++)
		{
			for (int l = 0; l < this.showSkillList.Count - 1 - k; l++)
			{
				if (PadDataManager._partnerData._dicAllPartnerSkills.ContainsKey(this.showSkillList[l]))
				{
					skillsInfo = PadDataManager._partnerData._dicAllPartnerSkills[this.showSkillList[l]];
				}
				if (skillsInfo != null)
				{
					if (PadDataManager._partnerData._dicAllPartnerSkills.ContainsKey(this.showSkillList[l + 1]))
					{
						skillsInfo2 = PadDataManager._partnerData._dicAllPartnerSkills[this.showSkillList[l + 1]];
					}
					if (skillsInfo2 != null && skillsInfo.SkillType != 1)
					{
						num = this.showSkillList[l + 1];
						this.showSkillList[l + 1] = this.showSkillList[l];
						this.showSkillList[l] = num;
					}
				}
			}
		}
		// Moves the first skill whose base ID is in the manual list to index 0. The display loop
		// only gives the "hand" badge at index 0.
		for (int m = 0; m < this.showSkillList.Count; m++)
		{
			if (PadDataManager._partnerData._dicAllPartnerSkills.ContainsKey(this.showSkillList[m]))
			{
				skillsInfo = PadDataManager._partnerData._dicAllPartnerSkills[this.showSkillList[m]];
			}
			if (skillsInfo != null)
			{
				if (this.NowSelectPartnerData.PartnerManualSkillList.Contains(skillsInfo.baseSkID))
				{
					if (m != 0)
					{
						num = this.showSkillList[m];
						this.showSkillList[m] = this.showSkillList[0];
						this.showSkillList[0] = num;
					}
					break;
				}
			}
		}
		for (int n = 0; n < this.showSkillList.Count; n++)
		{
			if (PadDataManager._partnerData._dicAllPartnerSkills.ContainsKey(this.showSkillList[n]))
			{
				skillsInfo = PadDataManager._partnerData._dicAllPartnerSkills[this.showSkillList[n]];
			}
			if (skillsInfo != null)
			{
				// Level text is the skill level followed by the localized level word.
				this.LearnedSkillsMainPanel[n].SkillLevel.text = skillsInfo.sklvl + SystemManager.database.GetLanguagePark("partner", "level");
				if (n == 0 && this.NowSelectPartnerData.PartnerManualSkillList.Contains(skillsInfo.baseSkID))
				{
					this.LearnedSkillsMainPanel[n].SkillMask.gameObject.SetActive(true);
					this.LearnedSkillsMainPanel[n].SkillMask.GetComponent<UISprite>().spriteName = "伙伴状态_手";
					this.LearnedSkillsMainPanel[n].SkillMask.GetComponentInChildren<UILabel>().text = SystemManager.database.GetLanguagePark("partner", "handskill");
				}
				else if (skillsInfo.SkillType == 1)
				{
					this.LearnedSkillsMainPanel[n].SkillMask.gameObject.SetActive(true);
					this.LearnedSkillsMainPanel[n].SkillMask.GetComponent<UISprite>().spriteName = "伙伴状态_主";
					this.LearnedSkillsMainPanel[n].SkillMask.GetComponentInChildren<UILabel>().text = SystemManager.database.GetLanguagePark("partner", "zdskill");
				}
				if (!string.IsNullOrEmpty(skillsInfo.baseSkID.ToString()) && GUIManager.Instance != null)
				{
					GUIManager.Instance._LoadTexture(string.Format("sk_{0}", skillsInfo.baseSkID.ToString()), this.LearnedSkillsMainPanel[n].SkillIcon);
				}
			}
		}
		// Blanks the level text on slots past the learned count, up to the grid's child count. The
		// grid's child count is taken to be no larger than LearnedSkillsMainPanel.
		for (int num2 = this.showSkillList.Count; num2 < this.PartnerSkillsMainGrid.transform.childCount; num2++)
		{
			this.LearnedSkillsMainPanel[num2].SkillLevel.text = string.Empty;
		}
	}

	/// <summary>
	/// Server reply to a learn request. It replaces the partner's learned list, current skills and
	/// attributes with the reply's data, redraws, closes the learn panel and calls
	/// OnOpenSkillPanelBtnClick.
	/// </summary>
	public void PartnerLearnSkillMSGReturnShow(IList<int> PartnerLearnedSkillList, Dictionary<int, PartnerSkill> _dicNowPartnerSkillID, Dictionary<int, float> attr)
	{
		if (this.NowSelectPartnerData == null)
		{
			return;
		}
		this.NowSelectPartnerData.PartnerLearnedSkillList = PartnerLearnedSkillList;
		this.NowSelectPartnerData._dicNowPartnerSkillID = _dicNowPartnerSkillID;
		this.NowSelectPartnerData.PartnerAttributDic = attr;
		this.ReflashPartnerShowInfo(this.NowSelectPartnerData);
		this.ReflashMainSkillPanelShow();
		this.SkillLearnPanel.SetActive(false);
		this.OnOpenSkillPanelBtnClick();
	}

	/// <summary>
	/// Server reply to an upgrade. It stores the new skill data, then redraws the upgrade panel for
	/// REBaseSkillID at its new level. It stops without redrawing if that skill, its info or its
	/// book list cannot be found.
	/// </summary>
	public void PartnerUpgradeSkillMSGReturnShow(IList<int> PartnerLearnedSkillList, Dictionary<int, PartnerSkill> _dicNowPartnerSkillID, int REBaseSkillID, Dictionary<int, float> attr)
	{
		if (this.NowSelectPartnerData == null)
		{
			return;
		}
		this.NowSelectPartnerData.PartnerLearnedSkillList = PartnerLearnedSkillList;
		this.NowSelectPartnerData._dicNowPartnerSkillID = _dicNowPartnerSkillID;
		this.NowSelectPartnerData.PartnerAttributDic = attr;
		int key = 0;
		int lv = 0;
		int id = 0;
		key = REBaseSkillID;
		skillsInfo skillsInfo = null;
		skillsInfo skillsInfo2 = null;
		bool flag = false;
		if (this.NowSelectPartnerData._dicNowPartnerSkillID.ContainsKey(key))
		{
			lv = this.NowSelectPartnerData._dicNowPartnerSkillID[key].LV;
			id = this.NowSelectPartnerData._dicNowPartnerSkillID[key].ID;
		}
		else
		{
			return;
		}
		if (PadDataManager._partnerData._dicAllPartnerSkills.ContainsKey(id))
		{
			skillsInfo = PadDataManager._partnerData._dicAllPartnerSkills[id];
		}
		if (skillsInfo == null)
		{
			return;
		}
		// The book list is indexed by current level, so entry lv holds the next level's data. When
		// lv reaches the list count there is no next level: flag hides the cost item and disables
		// the button.
		if (PadDataManager._partnerData._dicAllPartnerSkillBooks.ContainsKey(key))
		{
			if (lv < PadDataManager._partnerData._dicAllPartnerSkillBooks[key].Count)
			{
				skillsInfo2 = PadDataManager._partnerData._dicAllPartnerSkillBooks[key][lv];
			}
			else
			{
				flag = true;
			}
		}
		else
		{
			return;
		}
		this.SkillUpgradeName.text = string.Concat(new string[]
		{
			skillsInfo.name,
			"（",
			skillsInfo.sklvl.ToString(),
			SystemManager.database.GetLanguagePark("partner", "level"),
			"）"
		});
		string[] array = skillsInfo.ContentParam.Split(new char[]
		{
			','
		});
		string text = string.Format(skillsInfo.Content, array);
		if (skillsInfo2 != null)
		{
			string[] array2 = skillsInfo2.ContentParam.Split(new char[]
			{
				','
			});
			if (array.Length == array2.Length)
			{
				// Each non-empty current parameter is replaced everywhere in the text by itself
				// plus the next-level value, wrapped in NGUI colour tags. With params "10,5" and
				// next "12,6", each "10" becomes "10[ffffff]（下一级:[-]12[ffffff]）[-]".
				for (int i = 0; i < array.Length; i++)
				{
					if (!string.IsNullOrEmpty(array[i]))
					{
						text = text.Replace(array[i], string.Concat(new string[]
						{
							array[i],
							"[ffffff]（下一级:[-]",
							array2[i],
							"[ffffff]）[-]"
						}));
					}
				}
			}
		}
		this.SkillUpgradeDes.text = text;
		switch (skillsInfo.SkillType)
		{
		case 0:
			this.SkillUpgradeType.text = SystemManager.database.GetLanguagePark("partner", "skilltype1");
			break;
		case 1:
			this.SkillUpgradeType.text = SystemManager.database.GetLanguagePark("partner", "skilltype1");
			break;
		case 2:
			this.SkillUpgradeType.text = SystemManager.database.GetLanguagePark("partner", "skilltype3");
			break;
		case 4:
			this.SkillUpgradeType.text = SystemManager.database.GetLanguagePark("partner", "skilltype2");
			break;
		}
		this.NowSelectUpgradeSkill.keyIndex = this.NowSelectSkillPosIndex;
		this.NowSelectUpgradeSkill.PartnerSkillID = (int)skillsInfo.skid;
		this.NowSelectUpgradeSkill.PartnerBaseSkillID = skillsInfo.baseSkID;
		this.NowSelectUpgradeSkill.PlayerBackpackID = this.NowSelectPartnerData.PlayerBackpackID;
		this.NowSelectUpgradeSkill.SkillLevel.text = skillsInfo.sklvl.ToString() + SystemManager.database.GetLanguagePark("partner", "level");
		int itemNum = PlayerManager.bagPacks.GetItemNum(skillsInfo.ItemID);
		// The cost shown is the next level's book count, or the current level's when no next entry
		// exists.
		int itemNum2 = (skillsInfo2 == null) ? skillsInfo.ItemNum : skillsInfo2.ItemNum;
		this.SkillUpgradeNeedItem.SetValue(skillsInfo.ItemID);
		this.SkillUpgradeNeedItem.SetItemNum(itemNum, itemNum2);
		if (itemNum >= itemNum2)
		{
			this.UpgradeSkillBtn.isEnabled = true;
		}
		else
		{
			this.UpgradeSkillBtn.isEnabled = false;
		}
		this.SkillUpgradeNeedItem.gameObject.SetActive(!flag);
		if (flag)
		{
			this.UpgradeSkillBtn.isEnabled = false;
		}
		// Attributes are recomputed from the new skill data before the partner info is redrawn.
		this.NowSelectPartnerData.ComputePartnerAttributes();
		this.ReflashPartnerShowInfo(this.NowSelectPartnerData);
		this.ReflashMainSkillPanelShow();
	}

	/// <summary>
	/// Opens the upgrade panel for a clicked main-row icon. The clicked button's name must parse as
	/// an int; it becomes NowSelectSkillPosIndex, which the learn panel reads later.
	/// </summary>
	public void OnSkillUpgradeBtnClick(UISprite SkillIcon)
	{
		GameManager.audioManager.PlayUIJMTY1();
		this.NowSelectSkillPosIndex = int.Parse(UIButton.current.name);
		// The panel opens before the checks below, so an empty slot opens it without filling it.
		// This still records the slot index for learning.
		this.SkillUpgradePanel.SetActive(true);
		if (SkillIcon.atlas == null)
		{
			return;
		}
		if (string.IsNullOrEmpty(SkillIcon.spriteName))
		{
			return;
		}
		int key = 0;
		int lv = 0;
		int id = 0;
		key = int.Parse(SkillIcon.spriteName.Split(new char[]
		{
			'_'
		})[1]);
		skillsInfo skillsInfo = null;
		skillsInfo skillsInfo2 = null;
		bool flag = false;
		if (this.NowSelectPartnerData._dicNowPartnerSkillID.ContainsKey(key))
		{
			lv = this.NowSelectPartnerData._dicNowPartnerSkillID[key].LV;
			id = this.NowSelectPartnerData._dicNowPartnerSkillID[key].ID;
		}
		else
		{
			// A base ID that is not among the partner's current skills leaves the panel as it was.
			return;
		}
		if (PadDataManager._partnerData._dicAllPartnerSkills.ContainsKey(id))
		{
			skillsInfo = PadDataManager._partnerData._dicAllPartnerSkills[id];
		}
		if (skillsInfo == null)
		{
			return;
		}
		if (PadDataManager._partnerData._dicAllPartnerSkillBooks.ContainsKey(key))
		{
			if (lv < PadDataManager._partnerData._dicAllPartnerSkillBooks[key].Count)
			{
				skillsInfo2 = PadDataManager._partnerData._dicAllPartnerSkillBooks[key][lv];
			}
			else
			{
				flag = true;
			}
		}
		else
		{
			return;
		}
		this.SkillUpgradeName.text = string.Concat(new string[]
		{
			skillsInfo.name,
			"（",
			skillsInfo.sklvl.ToString(),
			SystemManager.database.GetLanguagePark("partner", "level"),
			"）"
		});
		string[] array = skillsInfo.ContentParam.Split(new char[]
		{
			','
		});
		string text = string.Format(skillsInfo.Content, array);
		if (skillsInfo2 != null)
		{
			string[] array2 = skillsInfo2.ContentParam.Split(new char[]
			{
				','
			});
			if (array.Length == array2.Length)
			{
				for (int i = 0; i < array.Length; i++)
				{
					if (!string.IsNullOrEmpty(array[i]))
					{
						text = text.Replace(array[i], string.Concat(new string[]
						{
							array[i],
							"[ffffff]（下一级:[-]",
							array2[i],
							"[ffffff]）[-]"
						}));
					}
				}
			}
		}
		this.SkillUpgradeDes.text = text;
		// Uses GetSkillType here, while the reply handler uses its own switch. The CD is appended
		// for every type except 4.
		this.SkillUpgradeType.text = this.GetSkillType(skillsInfo.SkillType);
		if (skillsInfo.SkillType != 4)
		{
			UILabel skillUpgradeType = this.SkillUpgradeType;
			skillUpgradeType.text = string.Concat(new object[]
			{
				skillUpgradeType.text,
				"           CD:",
				skillsInfo.Skill_CD / 1000,
				"秒"
			});
		}
		string arg = key.ToString();
		if (!string.IsNullOrEmpty(arg) && GUIManager.Instance != null)
		{
			GUIManager.Instance._LoadTexture(string.Format("sk_{0}", arg), this.NowSelectUpgradeSkill.SkillIcon);
		}
		this.NowSelectUpgradeSkill.keyIndex = this.NowSelectSkillPosIndex;
		this.NowSelectUpgradeSkill.PartnerSkillID = (int)skillsInfo.skid;
		this.NowSelectUpgradeSkill.PartnerBaseSkillID = skillsInfo.baseSkID;
		this.NowSelectUpgradeSkill.PlayerBackpackID = this.NowSelectPartnerData.PlayerBackpackID;
		this.NowSelectUpgradeSkill.SkillLevel.text = skillsInfo.sklvl.ToString() + SystemManager.database.GetLanguagePark("partner", "level");
		int itemNum = PlayerManager.bagPacks.GetItemNum(skillsInfo.ItemID);
		int itemNum2 = (skillsInfo2 == null) ? skillsInfo.ItemNum : skillsInfo2.ItemNum;
		this.SkillUpgradeNeedItem.SetValue(skillsInfo.ItemID);
		this.SkillUpgradeNeedItem.SetItemNum(itemNum, itemNum2);
		if (itemNum >= itemNum2)
		{
			this.UpgradeSkillBtn.isEnabled = true;
		}
		else
		{
			this.UpgradeSkillBtn.isEnabled = false;
		}
		this.SkillUpgradeNeedItem.gameObject.SetActive(!flag);
		if (flag)
		{
			this.UpgradeSkillBtn.isEnabled = false;
		}
	}

	/// <summary>
	/// Refreshes only the cost item and button for NowSelectUpgradeSkill, using that skill's own
	/// ItemNum. The dictionary indexer throws if PartnerSkillID is not in _dicAllPartnerSkills.
	/// </summary>
	public void reflashSkillUpgradeNeedShow()
	{
		skillsInfo skillsInfo = PadDataManager._partnerData._dicAllPartnerSkills[this.NowSelectUpgradeSkill.PartnerSkillID];
		int itemNum = PlayerManager.bagPacks.GetItemNum(skillsInfo.ItemID);
		int itemNum2 = skillsInfo.ItemNum;
		this.SkillUpgradeNeedItem.SetValue(skillsInfo.ItemID);
		this.SkillUpgradeNeedItem.SetItemNum(itemNum, itemNum2);
		if (itemNum >= itemNum2)
		{
			this.UpgradeSkillBtn.isEnabled = true;
		}
		else
		{
			this.UpgradeSkillBtn.isEnabled = false;
		}
	}

	public void OnUpgradeSkillBtnClick()
	{
		GameManager.audioManager.PlayUIJMTY1();
		// Upgrading uses the same send call as learning; the server reply arrives through
		// PartnerUpgradeSkillMSGReturnShow.
		CServicesPartner.SendParnterSkillUpgrade(this.NowSelectUpgradeSkill.PlayerBackpackID, this.NowSelectUpgradeSkill.PartnerSkillID);
	}

	public void OnRemoveSkillBtnClick()
	{
		GameManager.audioManager.PlayUIJMTY1();
		CServicesPartner.SendParnterSkillRemove(this.NowSelectUpgradeSkill.PlayerBackpackID, this.NowSelectUpgradeSkill.PartnerSkillID);
	}

	/// <summary>
	/// Server reply to a remove request. It updates the partner data the same way as a learn reply,
	/// but closes the upgrade panel.
	/// </summary>
	public void PartnerRemoveSkillMSGReturnShow(IList<int> PartnerLearnedSkillList, Dictionary<int, PartnerSkill> _dicNowPartnerSkillID, Dictionary<int, float> attr)
	{
		if (this.NowSelectPartnerData == null)
		{
			return;
		}
		this.NowSelectPartnerData.PartnerLearnedSkillList = PartnerLearnedSkillList;
		this.NowSelectPartnerData._dicNowPartnerSkillID = _dicNowPartnerSkillID;
		this.NowSelectPartnerData.PartnerAttributDic = attr;
		this.ReflashPartnerShowInfo(this.NowSelectPartnerData);
		this.ReflashMainSkillPanelShow();
		this.SkillUpgradePanel.SetActive(false);
		this.OnOpenSkillPanelBtnClick();
	}

	/// <summary>
	/// Stores the callback for the ShowLoadObj coroutine. The coroutine is started by name, which
	/// is what lets StopLoadObj stop it by the same string.
	/// </summary>
	public void InitLoadObj(Action callBack)
	{
		this.LoadCallBack = callBack;
		base.StartCoroutine("ShowLoadObj");
	}

	/// <summary>
	/// Unity's StopCoroutine(string) only stops coroutines started with the string form, as in
	/// InitLoadObj. Clearing LoadCallBack keeps a stopped load from being reported.
	/// </summary>
	public void StopLoadObj()
	{
		base.StopCoroutine("ShowLoadObj");
		this.LoadObj.SetActive(false);
		this.LoadCallBack = null;
	}

	/// <summary>
	/// After the base check, sets the skill and qualification red dots from the selected partner's
	/// partnerRed entry. If there is no entry for its backpack ID, both dots keep their current
	/// state.
	/// </summary>
	public override void CheckRedPoint(int index = -1)
	{
		base.CheckRedPoint(index);
		if (this.NowSelectPartnerData != null && PadDataManager._partnerData.partnerRed.ContainsKey(this.NowSelectPartnerData.PlayerBackpackID))
		{
			this.SkillRed.SetActive(PadDataManager._partnerData.partnerRed[this.NowSelectPartnerData.PlayerBackpackID].CanSkill);
			this.QualificRed.SetActive(PadDataManager._partnerData.partnerRed[this.NowSelectPartnerData.PlayerBackpackID].CanQulific);
		}
	}

	public void initIlluPartners(int IlluPartnerCount)
	{
		this.AddIlluPartnerItem(IlluPartnerCount);
	}
}
