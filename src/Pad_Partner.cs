/*
 * Drives a partner window with three tabs: carried partners, possession and an illustration
 * catalogue. The tabs share the Panels array, and OnEnable and the toggle handler choose which
 * panel shows and then select that tab's first entry. List slots, stars and skill icons are cloned
 * from template objects up to fixed counts. Each partner slot's GameObject name is its index in
 * Partners, and the click handlers parse it back. Selecting a partner sets NowSelectPartnerIndex
 * and NowSelectPartnerData, which the rename, put-down, level-up and skill-link handlers act on.
 * Requests go out through CServicesPartner and CServicesEquipment, and the reply methods update
 * the selected data and its labels.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

#region 伙伴界面
public partial class Pad_Partner : PadBase
{
    /// <summary>
    /// Sets up the page each time the window is enabled. Texture assignment happens in callbacks,
    /// so the images can appear after the rest of the setup. Partner data is initialised before any
    /// slot is selected, because the selection reads from _dicAllPartnerData.
    /// </summary>
    protected override void OnEnable()
    {
        base.OnEnable();

        //设置awake预加载界面中的图片资源
        LuaHelper.LoadTexture("PartnerSkillBg", (texture) => { PartnerSkillBg.mainTexture = texture; });
        LuaHelper.LoadTexture("roleBg", (texture) => { Lay.mainTexture = texture; });
        LuaHelper.LoadTexture("ptnpossessed", (texture) => { Possessedbg.mainTexture = texture; });

        PadDataManager._partnerData.initPartnerData();
        PadDataManager._partnerData.initIlluPartnerData();

        PadDataManager._partnerData.InitShowPossessedAttribute();

        // If the first toggle is already on, the partner tab is built here directly. Otherwise
        // only the toggle states are reset to the first tab, and panel 0 is not built in this
        // branch.
        if (toggles[0].value)
        {
            Panels[0].SetActive(true);
            Panels[1].SetActive(false);
            Panels[2].SetActive(false);
            // With no carried partners, panel 0 is hidden and the empty tip shows instead. With
            // partners, the first slot is clicked so that the detail view is filled.
            if (PartnerCarryNum != 0)
            {
                NonePartnerTips.SetActive(false);
                if (Partners[0].PartnerBtn != null)
                {
                    OnPartnerItemBtnClick(Partners[0].PartnerBtn);
                }
            }
            else
            {
                NonePartnerTips.SetActive(true);
                Panels[0].SetActive(false);
            }
        }
        else
        {
            // Set is applied to every toggle so that exactly one, index 0, ends up on.
            CurrentSelectToggle = 0;
            for (int i = 0; i < toggles.Length; i++)
            {
                toggles[i].Set(CurrentSelectToggle == i);
            }
        }
        toggles.SetLabelColor();

        SetPossessedBtnName();
    }

    //切换状态
    public void OnToggleValueChanged()
    {
        ///按键类型选择
        if (UIToggle.current.value && UIToggle.current.group == 35)
        {
            // Each tab branch dispatches on the toggle's GameObject name, so renaming those
            // objects in the prefab breaks tab switching.
            if (UIToggle.current.name == "PartnerBtn")
            {
                Panels[0].SetActive(true);
                Panels[1].SetActive(false);
                Panels[2].SetActive(false);

                if (PartnerCarryNum != 0)
                {
                    NonePartnerTips.SetActive(false);
                    if (Partners[0].PartnerBtn != null)
                    {
                        OnPartnerItemBtnClick(Partners[0].PartnerBtn);
                    }
                }
                else
                {
                    NonePartnerTips.SetActive(true);
                    Panels[0].SetActive(false);
                }

                toggles.SetLabelColor();
            }

            else if (UIToggle.current.name == "PossessedBtn")
            {
                Panels[0].SetActive(false);
                Panels[1].SetActive(true);
                Panels[2].SetActive(false);

                if (PartnerCarryNum != 0)
                {
                    NonePartnerTips.SetActive(false);

                    // The possession tab auto-selects the first magic array button. Its help text
                    // is only set when partners are carried.
                    if (MagicArrayBtn[0] != null)
                    {
                        OnMagicArrayBtnClick(MagicArrayBtn[0]);
                    }

                    HelpTips = SystemManager.database.GetLanguagePark("partner", "possessedhelptips");
                }

                else
                {
                    NonePartnerTips.SetActive(true);
                    Panels[1].SetActive(false);
                }

                toggles.SetLabelColor();
            }

            else if (UIToggle.current.name == "IllustrationBtn")
            {
                Panels[0].SetActive(false);
                Panels[1].SetActive(false);
                Panels[2].SetActive(true);
                NonePartnerTips.SetActive(false);
                AddIlluPartnerSkillsMain();
                AddIlluPartnerGrowthSkillsMain();

                if (IlluPartners[0].PartnerBtn != null)
                {
                    OnIlluPartnerBtnClick(IlluPartners[0].PartnerBtn);
                }

                toggles.SetLabelColor();

            }
        }
    }

    //LeftPanelPartnerList
    public void AddPartnerItems()
    {
        while (PartnersGrid.transform.childCount < 10)
        {
            GameObject go = GameObject.Instantiate(PartnerItem) as GameObject;
            go.transform.parent = PartnersGrid.transform;
            go.SetActive(true);
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.name = Partners.Count.ToString();
            PartnerItem partnerItemCompoent = new PartnerItem();
            partnerItemCompoent.PartnerBtn = go.GetComponent<UIButton>();
            // The template must contain children named New, qual, SubScript, SpriteIcon and Lock;
            // a missing child makes Find return null and the chained call throws.
            partnerItemCompoent.New = go.transform.Find("New").gameObject;
            partnerItemCompoent.Qual = go.transform.Find("qual").GetComponent<UISprite>();
            partnerItemCompoent.SubScript = go.transform.Find("SubScript").GetComponent<UISprite>();
            partnerItemCompoent.ICON = go.transform.Find("SpriteIcon").GetComponent<UISprite>();
            partnerItemCompoent.Lock = go.transform.Find("Lock").gameObject;
            Partners.Add(partnerItemCompoent);
        }

        PartnersGrid.Reposition();
    }

    public void AddPartnerStars()
    {
        // Nine star slots match the 1–9 star range that OnPartnerItemBtnClick accepts before it
        // indexes Stars.
        while (PartnerStarGrid.transform.childCount < 9)
        {
            GameObject go = GameObject.Instantiate(PartnerStarItem) as GameObject;
            go.transform.parent = PartnerStarGrid.transform;
            go.SetActive(true);
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.name = Stars.Count.ToString();
            Stars.Add(go.transform.Find("Star").gameObject);
        }

        PartnerStarGrid.Reposition();
    }

    public void AddPartnerSkillsMain()
    {
        // Fills the main skill grid to 8 icons and keeps LearnedSkillsMainPanel in the same order
        // as the grid children.
        while (PartnerSkillsMainGrid.transform.childCount < 8)
        {
            GameObject go = GameObject.Instantiate(PartnerSkillsMainItem) as GameObject;
            go.transform.parent = PartnerSkillsMainGrid.transform;
            go.SetActive(true);
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.name = LearnedSkillsMainPanel.Count.ToString();
            PartnerSkillItem PartnerSkillItemCompoent = new PartnerSkillItem();
            PartnerSkillItemCompoent.PartnerSkillItemBtn = go.transform.GetComponent<UIButton>();
            PartnerSkillItemCompoent.SkillIcon = go.transform.Find("SpriteIcon").GetComponent<UISprite>();
            PartnerSkillItemCompoent.SkillMask = go.transform.Find("SkillMask").gameObject;
            PartnerSkillItemCompoent.SkillLevel = go.transform.Find("SkillLevel").GetComponent<UILabel>();
            LearnedSkillsMainPanel.Add(PartnerSkillItemCompoent);
        }

        PartnerSkillsMainGrid.Reposition();
    }

    /// <summary>
    /// The catalogue skill icons all share the name "d", so, unlike partner slots, nothing can
    /// recover an icon's index from its name.
    /// </summary>
    public void AddIlluPartnerSkillsMain()
    {
        while (IlluPartnerSkillsMainGrid.transform.childCount < 8)
        {
            GameObject go = GameObject.Instantiate(IlluPartnerSkillsMainItem) as GameObject;
            go.transform.parent = IlluPartnerSkillsMainGrid.transform;
            go.SetActive(true);
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.name = "d";
            PartnerSkillItem PartnerSkillItemCompoent = new PartnerSkillItem();
            PartnerSkillItemCompoent.PartnerSkillItemBtn = go.transform.GetComponent<UIButton>();
            PartnerSkillItemCompoent.SkillIcon = go.transform.Find("SpriteIcon").GetComponent<UISprite>();
            PartnerSkillItemCompoent.SkillBg = go.transform.Find("SpriteBg").gameObject;
            IlluPartnerSkillList.Add(PartnerSkillItemCompoent);
        }

        IlluPartnerSkillsMainGrid.Reposition();
    }

    public void AddIlluPartnerGrowthSkillsMain()
    {
        // Uses the same template as the main catalogue skills but leaves Unity's clone name in
        // place. The entries go into IlluPartnerSkillGrowthList.
        while (IlluPartnerSkillsGrowthMainGrid.transform.childCount < 8)
        {
            GameObject go = GameObject.Instantiate(IlluPartnerSkillsMainItem) as GameObject;
            go.transform.parent = IlluPartnerSkillsGrowthMainGrid.transform;
            go.SetActive(true);
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            PartnerSkillItem PartnerSkillItemCompoent = new PartnerSkillItem();
            PartnerSkillItemCompoent.PartnerSkillItemBtn = go.transform.GetComponent<UIButton>();
            PartnerSkillItemCompoent.SkillIcon = go.transform.Find("SpriteIcon").GetComponent<UISprite>();
            PartnerSkillItemCompoent.SkillBg = go.transform.Find("SpriteBg").gameObject;
            IlluPartnerSkillGrowthList.Add(PartnerSkillItemCompoent);
        }

        IlluPartnerSkillsGrowthMainGrid.Reposition();
    }

    //刷新队伍界面伙伴头像
    public void initPartnerInfo(int index, int PlayerBackpackID, int PartnerID, int starNum, string icon)
    {
        if (index < Partners.Count)
        {
            Partners[index].SetPartnerItemInfo(index, PlayerBackpackID, PartnerID, starNum, icon);

            // The badge checks run in this order: state, then possession, then the newest-partner
            // mark, and a later match overwrites the earlier label. For example, a fighting
            // partner that is also possessed shows the possessed text, and if it is also the
            // newest partner it shows "new".
            switch (PadDataManager._partnerData._dicAllPartnerData[PlayerBackpackID].PartnerState)
            {
                case 0:
                    {
                        Partners[index].New.SetActive(false);
                        break;
                    }

                case 1: //已上阵---登场
                    {
                        Partners[index].New.SetActive(true);
                        // [e927de]…[-] is NGUI colour markup around the localised text.
                        Partners[index].New.GetComponentInChildren<UILabel>().text = "[e927de]" + SystemManager.database.GetLanguagePark("partner", "fight") + "[-]";
                        break;
                    }

                case 2: //死亡
                    {
                        Partners[index].New.SetActive(false);
                        break;
                    }

                default: break;

            }

            //为附身显示上
            if (PadDataManager._partnerData._dicAllPartnerData[PlayerBackpackID].IsPossessed)
            {
                Partners[index].New.SetActive(true);
                Partners[index].New.GetComponentInChildren<UILabel>().text = SystemManager.database.GetLanguagePark("partner", "possesed");
            }

            //刷新NEW状态
            if (PlayerBackpackID == PadDataManager._partnerData.newPartnerBackpackID)
            {
                Partners[index].New.SetActive(true);
                Partners[index].New.GetComponentInChildren<UILabel>().text = "[e927de]" + SystemManager.database.GetLanguagePark("partner", "newpartner") + "[-]";
            }
        }
    }

    //刷新伙伴信息
    public void ReflashPartnerShowInfo(PartnerData partnerData)
    {
        // Shows exp/needed and the slider ratio. For example, 30 exp of 120 shows "30/120" and
        // 0.25; multiplying by 1.0f first keeps the division in floating point.
        LevelBarShow.text = partnerData.PartnerExp.ToString() + '/' + partnerData.PartnerLevelUpNeedExp.ToString();
        LevelSlider.value = 1.0f * partnerData.PartnerExp / partnerData.PartnerLevelUpNeedExp;
        PartnerName.text = partnerData.Name;
        PartnerFightPoint.text = partnerData.FightPoint.ToString();
        PartnerLevel.text = partnerData.PartnerLevel.ToString();

        Power.text = partnerData.Power.ToString(); //力量
        Physique.text = partnerData.Physique.ToString();//体魄
        Spirit.text = partnerData.Spirit.ToString();//精气
        Agile.text = partnerData.Agile.ToString();//敏捷

        MAXLife.text = partnerData.PartnerAttributDic[FighterProperty.MaxHP].ToString(); //气血值
        Attack.text = partnerData.PartnerAttributDic[FighterProperty.AP].ToString(); //攻击力
        Def.text = partnerData.PartnerAttributDic[FighterProperty.DP].ToString();    //防御力
        SkillAttack.text = partnerData.PartnerAttributDic[FighterProperty.MP].ToString(); //法术攻击力
        SkillDef.text = partnerData.PartnerAttributDic[FighterProperty.MDP].ToString(); //法术防御力
        Hit.text = partnerData.PartnerAttributDic[FighterProperty.HIT].ToString(); //命中率
        Dodge.text = partnerData.PartnerAttributDic[FighterProperty.DODGE].ToString(); //闪避率
        // Both crit rates are stored as fractions. A value of 0.125 is shown as "12.50%".
        SkillCrit.text = (partnerData.PartnerAttributDic[FighterProperty.MCIRT] * 100f).ToString("f2") + "%";//法术暴击
        Crit.text = (partnerData.PartnerAttributDic[FighterProperty.CIRT] * 100f).ToString("f2") + "%";//物理暴击

        AttackQual.text = partnerData.AttackQual.ToString();
        DefQual.text = partnerData.DefQual.ToString();
        LifeQual.text = partnerData.LifeQual.ToString();
        AccurateQual.text = partnerData.AccurateQual.ToString();
        SpiritQual.text = partnerData.SpiritQual.ToString();
        BurstQual.text = partnerData.BurstQual.ToString();
    }

    /// <summary>
    /// 命名界面
    /// </summary>
    public void OnNewNameChange()
    {
        // The filtered text is written back into the input, so the player sees the filtered name,
        // and NewName always holds that filtered value.
        UIInput.current.value = SystemManager.database.ShieldString(UIInput.current.value);
        NewName = UIInput.current.value;
    }

    public void OnChangeRoleNameBtnClick()
    {
        //打开此页面，发送打开窗口的音效
        GameManager.audioManager.PlayUIJMTY1();
        ChangeNamePanel.SetActive(true);
    }

    public void OnCancelBtnClick()
    {
        OnCloseChangeNamePanel();
    }

    void OnCloseChangeNamePanel()
    {
        ChangeNamePanel.SetActive(false);
    }

    public void OnConfirmBtnClick()
    {
        // An empty name only shows a tip. Otherwise the request is sent, and the panel stays open
        // until OnChangePartnerNameMsgReturn handles the reply.
        if (string.IsNullOrEmpty(NewName))
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("partner", "enternewname"), PopTipMsgType.SYSMSG_TYPE_MSGBOX, 0);
            return;
        }

        CServicesPartner.SendParnterChangeName(NowSelectPartnerData.PlayerBackpackID, NewName);
    }

    public void OnChangePartnerNameMsgReturn(string partnerName)
    {
        // Applies the name returned by the server, not NewName, to the selected partner and its
        // label, then closes the panel.
        NowSelectPartnerData.Name = partnerName;
        PartnerName.text = NowSelectPartnerData.Name;
        OnCloseChangeNamePanel();
    }

    //羁绊点击显示
    public void OnClickSkillLinkBtn()
    {
        for (int i = 0; i < PartnerSkillLinkShow.Count; i++)
        {
            PartnerSkillLinkShow[i].text = string.Empty;
        }

        PartnerSkillLinkPanel.SetActive(true);

        int skillNum = 0;
        int skillLevel = 0;
        string[] PartnerChainSplit;
        string color = string.Empty;

        for (int i = 0; i < LoadConfigManager.PartnerChainContainer.list.Count; i++)
        {
            skillNum = LoadConfigManager.PartnerChainContainer.list[i].SKILL_NUM;
            skillLevel = LoadConfigManager.PartnerChainContainer.list[i].SKILL_LEVEL;
            PartnerChainSplit = LoadConfigManager.PartnerChainContainer.list[i].PRO.Split(';');

            // Rows whose skill count and level the selected partner meets are tinted green, and
            // the others grey. The colour tag is added to all columns so that the whole row shares
            // it.
            if (NowSelectPartnerData.CheckSkillCanLink(skillNum, skillLevel))
            {
                color = "[53ff6b]";
            }

            else
            {
                color = "[c9d1e6]";
            }

            for (int j = 0; j < PartnerSkillLinkShow.Count; j++)
            {
                PartnerSkillLinkShow[j].text += color;
            }

            PartnerSkillLinkShow[0].text += (string.Format(SystemManager.database.GetLanguagePark("partner", "skilllink"), skillNum, skillLevel)) + "\n";

            // PRO holds ";"-separated "property,value" pairs. For each pair, column 0 gets a bare
            // newline, so that the header plus blank lines spans as many lines as the pairs in
            // columns 1 and 2.
            for (int j = 0; j < PartnerChainSplit.Length; j++)
            {
                string[] PartnerChainInfo = PartnerChainSplit[j].Split(',');

                // A property key missing from FighterPropertyContainer ends the whole method here.
                // The rest of the rows and the trailing-newline trims below are then not applied.
                if (!LoadConfigManager.FighterPropertyContainer.dict.ContainsKey(PartnerChainInfo[0]))
                {
                    return;
                }

                PartnerSkillLinkShow[0].text += "\n";
                PartnerSkillLinkShow[1].text += LoadConfigManager.FighterPropertyContainer.dict[PartnerChainInfo[0]].NAME + "\n";

                // Rate values are tenths of a percent and use integer division. For example, "55"
                // becomes 55/10 = 5 and shows "+5%", while a flat value is shown as it is.
                if (LoadConfigManager.FighterPropertyContainer.dict[PartnerChainInfo[0]].IS_RATE == 1)
                {
                    PartnerSkillLinkShow[2].text += ("+" + (PartnerChainInfo[1].ToInt() / 10).ToString()) + "%" + "\n";
                }

                else
                {
                    PartnerSkillLinkShow[2].text += ("+" + PartnerChainInfo[1]) + "\n";
                }
            }
            
            // Drops one newline from column 0 after each row. For example, with 2 pairs column 0
            // goes from "H\n\n\n" to "H\n\n", which is the same two lines that columns 1 and 2
            // hold.
            PartnerSkillLinkShow[0].text = PartnerSkillLinkShow[0].text.Remove(PartnerSkillLinkShow[0].text.Length-1);  //去掉最后一个换行
        }

        // Removes the last newline of each column once all rows are in, so no empty line trails.
        for (int i = 0; i < PartnerSkillLinkShow.Count; i++)
        {
            PartnerSkillLinkShow[i].text = PartnerSkillLinkShow[i].text.Remove(PartnerSkillLinkShow[i].text.Length - 1);  //去掉最后一个换行
        }
    }

    void SkillLinkDetailsClose()
    {
        // onClick is assigned rather than added to, so calling this again replaces the handler
        // instead of stacking copies.
        UIEventListener parentGoListenter = UIEventListener.Get(PartnerSkillLinkPanelbg);
        parentGoListenter.onClick = (obj) =>
        {
            PartnerSkillLinkPanel.SetActive(false);
        };
    }

    //选中伙伴状态显示
    public void OnPartnerItemBtnClick(UIButton partnerBtn)
    {
        GameManager.audioManager.PlayUIJMTY1();
        int keyIndex = int.Parse(partnerBtn.name);

        // Does nothing if the slot holds no known partner, or while LoadObj is showing.
        if (!PadDataManager._partnerData._dicAllPartnerData.ContainsKey(Partners[keyIndex].PlayerBackpackID))
        {
            return;
        }
        if (LoadObj.activeSelf)
        {
            return;
        }
        // The single selection sprite is moved under the clicked button and centred on it.
        SelectSprite.transform.parent = partnerBtn.transform;
        SelectSprite.transform.localPosition = Vector3.zero;
        SelectSprite.SetActive(true);

        NowSelectPartnerIndex = keyIndex;
        NowSelectPartnerData = PadDataManager._partnerData._dicAllPartnerData[Partners[keyIndex].PlayerBackpackID];

        // Qualities 5 and 6 have their own labels. Quality 4 and any other value use the normal
        // label.
        switch (NowSelectPartnerData.ItemQuality)
        {
            case 4:
                {
                    PartnerItemQuality.text = SystemManager.database.GetLanguagePark("partner", "normalquality");
                    break;
                }
            case 5:
                {
                    PartnerItemQuality.text = SystemManager.database.GetLanguagePark("partner", "highquality");
                    break;
                }
            case 6:
                {
                    PartnerItemQuality.text = SystemManager.database.GetLanguagePark("partner", "goodquality");
                    break;
                }
            default:
                {
                    PartnerItemQuality.text = SystemManager.database.GetLanguagePark("partner", "normalquality");
                    break;
                }
        }

        PartnerAttribute.text = NowSelectPartnerData.PartnerAttributeType;

        //状态
        switch (NowSelectPartnerData.PartnerState)
        {
            case 0: //未上阵
                {
                    OnFightBtn.isEnabled = true;
                    OnFightBtnLabel.text = SystemManager.database.GetLanguagePark("partner", "gofight");
                    break;
                }

            case 1: //已上阵--休息
                {
                    OnFightBtn.isEnabled = true;
                    OnFightBtnLabel.text = SystemManager.database.GetLanguagePark("partner", "sleep");
                    break;
                }

            // A dead partner with a relive time gets a disabled button that shows the seconds
            // left, truncated to uint.
            case 2:  //已上阵--被打死//重生时间
                {
                    if (NowSelectPartnerData.PartnerReliveTime != 0)
                    {
                        OnFightBtn.isEnabled = false;
                        NowSelectPartnerTime = NowSelectPartnerData.PartnerReliveTimeCount.GetLeftTime();
                        OnFightBtnLabel.text = string.Format("{0}{1}", SystemManager.database.GetLanguagePark("partner", "death"), (uint)NowSelectPartnerTime);

                        // Once the countdown has run out, the partner is set back to state 0 with
                        // no relive time. This is written to the selected object, the dictionary
                        // entry and the bag pack index, and the button and badge are reset at
                        // once.
                        if (NowSelectPartnerTime <= 0)
                        {
                            NowSelectPartnerData.PartnerState = 0;
                            NowSelectPartnerData.PartnerReliveTime = 0;
                            PadDataManager._partnerData._dicAllPartnerData[NowSelectPartnerData.PlayerBackpackID].PartnerState = 0;
                            PadDataManager._partnerData._dicAllPartnerData[NowSelectPartnerData.PlayerBackpackID].PartnerReliveTime = 0;
                            PlayerManager.bagPacks.EquipmentPackIndexs[NowSelectPartnerData.PlayerBackpackID].PartnerFightStatus = 0;
                            PlayerManager.bagPacks.EquipmentPackIndexs[NowSelectPartnerData.PlayerBackpackID].PartnerReliveTime = 0;
                            OnFightBtn.isEnabled = true;
                            OnFightBtnLabel.text = SystemManager.database.GetLanguagePark("partner", "gofight");
                            Partners[NowSelectPartnerIndex].New.SetActive(false);
                        }

                        // Set whenever a relive time exists, including just after the reset above;
                        // the countdown itself is driven outside this method.
                        startRelivetimeCount = true;
                    }
                    break;
                }

            default: break;
        }

        //星级
        if (NowSelectPartnerData.Star > 0 && NowSelectPartnerData.Star <= 9)
        {

            for (int j = 0; j < NowSelectPartnerData.Star; j++)
            {
                Stars[j].SetActive(true);
            }

            for (int j = NowSelectPartnerData.Star; j < Stars.Count; j++)
            {
                Stars[j].SetActive(false);
            }
        }

        if (NowSelectPartnerData.Style != 0)
        {
            // The delayed lambda reads NowSelectPartnerData when it runs, not when it is queued.
            // If another partner is selected within the delay, that partner's model is shown.
            DelayAction(1, () => LuaModelDisplayHelper.DisPlayPartnerModelToModelDisPlay(partnerMainModel, new int[] { NowSelectPartnerData.Style, 0 }, new Vector3(0, 10058.64f, 0), new Vector3(-79.02f, -130, 4.18f), 1f, GetCurPartnerRoleSet(NowSelectPartnerData.PlayerBackpackID)));
        }

        // Stats, skills and red points are refreshed last, from the newly selected data. -1 is
        // passed to CheckRedPoint.
        ReflashPartnerShowInfo(NowSelectPartnerData);
        ReflashMainSkillPanelShow();
        CheckRedPoint(-1);
    }

    //伙伴放下按钮
    public void OnReturnItemBtnClick()
    {
        GameManager.audioManager.PlayUIJMTY1();
        if (PadDataManager._partnerData._dicAllPartnerData.ContainsKey(Partners[NowSelectPartnerIndex].PlayerBackpackID))
        {

            //进入战斗后伙伴也不可放下
            if (PadDataManager._partnerData._dicAllPartnerData[Partners[NowSelectPartnerIndex].PlayerBackpackID].PartnerState == 1)
            {
                UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("partner", "noreturntips1"), PopTipMsgType.SYSMSG_TYPE_RB1, 0);
                return;
            }

            //死亡中接口禁用
            else if (PadDataManager._partnerData._dicAllPartnerData[Partners[NowSelectPartnerIndex].PlayerBackpackID].PartnerState == 2)
            {
                UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("partner", "noreturntips2"), PopTipMsgType.SYSMSG_TYPE_RB1, 0);
                return;
            }

            //被附身中的伙伴不可放下
            else if (PadDataManager._partnerData._dicAllPartnerData[Partners[NowSelectPartnerIndex].PlayerBackpackID].IsPossessed)
            {
                UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("partner", "noreturntips3"), PopTipMsgType.SYSMSG_TYPE_RB1, 0);
                return;
            }
        }

        else
        {
            return;
        }

        // The request is sent and the window closes right away, without waiting for a server
        // reply.
        CServicesEquipment.SendEquipmentPutDown(Partners[NowSelectPartnerIndex].PlayerBackpackID);
        Close();
        GUIManager._Pad_Bag.ShowPad(true);
    }
   
    /// <summary>
    /// 伙伴升级
    /// </summary>
    public void OnPartnerPlusLevelBtnClick()
    {
        GameManager.audioManager.PlayUIJMTY1();
        PartnerLevelUpPanel.SetActive(true);
        partnerMainModel.gameObject.SetActive(false);
        PartnerLevelUpItem.SetPartnerItemInfo(Partners[NowSelectPartnerIndex].keyIndex, Partners[NowSelectPartnerIndex].PlayerBackpackID, Partners[NowSelectPartnerIndex].PartnerID, NowSelectPartnerData.Star, NowSelectPartnerData.ICON);
        PartnerLevelUpSliderShow.text = NowSelectPartnerData.PartnerExp.ToString() + '/' + NowSelectPartnerData.PartnerLevelUpNeedExp.ToString();
        PartnerLevelUpSlider.value = 1.0f * NowSelectPartnerData.PartnerExp / NowSelectPartnerData.PartnerLevelUpNeedExp;
        PartnerLevelUpNowLevel.text = NowSelectPartnerData.PartnerLevel.ToString();
        ReflashPartnerUpLevelNeedsShow();
        PartnerLevelupTips.text = SystemManager.database.GetLanguagePark("partner", "uplevelhelppanel");
        HelpInfoStr = SystemManager.database.GetLanguagePark("partner", "uplevelhelpbtn");
    }

    public void SetHelpInfo()
    {
        // Shows the help text stored by the most recent OnPartnerPlusLevelBtnClick.
        UIToolTipManager.Instance.ShowHelpTip(HelpInfoStr);
    }

    /// <summary>
    /// The parent's name selects the experience pack: "0" small, "1" medium and "2" large; any
    /// other name does nothing. After a purchase, the callback reloads the bag count for that
    /// level-up slot so that the number shown is current.
    /// </summary>
    public void ExpQuickBuy(GameObject go)
    {
        int index = go.transform.parent.name.ToInt();
		if (go.transform.parent.name == "0")
        {
            GUIManager.Instance.titleShow.AddSweepItem((int)TitleShowPanelIconType.Icon_ExpSmallPack, (int)ESystemId.SmallExpPack, 15, 99, delegate
            {
                if (PartnerLevelUpNeeds[index].NeedItem.bagItem != null)
                {
                    PartnerLevelUpNeeds[index].NeedItem.SetItemNum(PlayerManager.bagPacks.GetItemNum(PartnerLevelUpNeeds[index].NeedItem.bagItem.ItemConfig.ITEM_ID), 1);
                }
            });
        }
        else if (go.transform.parent.name == "1")
        {
            GUIManager.Instance.titleShow.AddSweepItem((int)TitleShowPanelIconType.Icon_ExpMediumPack, (int)ESystemId.MediumExpPack, 15, 99, delegate
            {
                if (PartnerLevelUpNeeds[index].NeedItem.bagItem != null)
                {
                    PartnerLevelUpNeeds[index].NeedItem.SetItemNum(PlayerManager.bagPacks.GetItemNum(PartnerLevelUpNeeds[index].NeedItem.bagItem.ItemConfig.ITEM_ID), 1);
                }
            });
        }
        else if (go.transform.parent.name == "2")
        {
            GUIManager.Instance.titleShow.AddSweepItem((int)TitleShowPanelIconType.Icon_ExpLargePack, (int)ESystemId.LargeExpPack, 15, 99, delegate
            {
                if (PartnerLevelUpNeeds[index].NeedItem.bagItem != null)
                {
                    PartnerLevelUpNeeds[index].NeedItem.SetItemNum(PlayerManager.bagPacks.GetItemNum(PartnerLevelUpNeeds[index].NeedItem.bagItem.ItemConfig.ITEM_ID), 1);
                }
            });
        }
    }

    /// <summary>
    /// index lets code trigger an upgrade for a given slot. Without it, the clicked button's name
    /// gives the slot.
    /// </summary>
    public void OnPartnerUpgradeBtnClick(string index = null)
    {
        GameManager.audioManager.PlayUIJMTY1();
        // The hold flag is set before the checks. Only the out-of-items case below clears it
        // again.
        OnPressUpLevel(true);
        if (!string.IsNullOrEmpty(index))
        {
            UseLevelUpItemIndex = index.ToInt();
        }

        else
        {
            UseLevelUpItemIndex = UIButton.current.name.ToInt();
        }

        if (NowSelectPartnerData == null)
        {
            return;
        }

        // A slot with PlayerBackpackID 0 holds no item, so nothing is sent.
        if (PartnerLevelUpNeeds[UseLevelUpItemIndex].PlayerBackpackID == 0)
        {
            return;
        }

        // With none of the item left, the hold flag is cleared so that repeated upgrades stop, and
        // no request is sent.
        if (PlayerManager.bagPacks.GetItemNum(PartnerLevelUpNeeds[UseLevelUpItemIndex].NeedItem.bagItem.ItemId) <= 0)
        {
            UpLevelBtnPress = false;
            return;
        }

        CServicesPartner.SendParnterUpgrade(Partners[NowSelectPartnerIndex].PlayerBackpackID, PartnerLevelUpNeeds[UseLevelUpItemIndex].PlayerBackpackID);
    }

    /// <summary>
    /// Handles the upgrade reply. Without a level-up, only the exp count changes. With a level-up,
    /// NowSelectPartnerData is replaced by the returned object, so new level, stats and needed exp
    /// all take effect.
    /// </summary>
    public void PartnerUpgradeMSGReturnShow(bool isLevelUP, int PartnerExp, PartnerData upgradeReturnData)
    {
        if (NowSelectPartnerData == null)
        {
            return;
        }

        if (!isLevelUP)
        {
            NowSelectPartnerData.PartnerExp = (uint)PartnerExp;
        }

        else
        {
            NowSelectPartnerData = upgradeReturnData;
        }

        PartnerLevel.text = NowSelectPartnerData.PartnerLevel.ToString();
        ReflashPartnerShowInfo(NowSelectPartnerData);
        PartnerLevelUpSliderShow.text = NowSelectPartnerData.PartnerExp.ToString() + '/' + NowSelectPartnerData.PartnerLevelUpNeedExp.ToString();
        PartnerLevelUpSlider.value = 1.0f * NowSelectPartnerData.PartnerExp / NowSelectPartnerData.PartnerLevelUpNeedExp;
        PartnerLevelUpNowLevel.text = NowSelectPartnerData.PartnerLevel.ToString();
        // The spent item's bag sync comes before this reply: the slots show the counts left.
        ReflashPartnerUpLevelNeedsShow();
    }

    /// <summary>
    /// On mobile with no finger touching, the press is forced to false whatever state says, so that
    /// a release the button missed cannot leave upgrades running. On other platforms state is used
    /// as given.
    /// </summary>
    public void OnPressUpLevel(bool state)
    {
        if (Application.isMobilePlatform && Input.touchCount <= 0)
        {
            UpLevelBtnPress = false;
        }

        else
        {
            UpLevelBtnPress = state;
        }
    }
}
#endregion
