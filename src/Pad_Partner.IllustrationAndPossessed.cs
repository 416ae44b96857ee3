/*
 * Builds and drives a pad screen for partners with four parts: a browsable partner list, a
 * star-range growth query, skill detail popups, and magic arrays that hold element items and one
 * possessed partner. The list is a pool of cloned buttons that only grows. Each button is named
 * with its slot index, and the click handler parses that name back to find the row.
 * OnIlluPartnerBtnClick stores the chosen record in NowSelectIlluPartnerData, and the growth
 * query, link tooltip and model loading all read it from there. For magic arrays,
 * OnMagicArrayBtnClick sets NowSelectMagicIndex and NowSelectMagicType before
 * ShowMagicArrayDefault runs, because reFlashSelectMagicArrayPos turns that type into table
 * positions for each slot.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq; 

public partial class Pad_Partner : PadBase 
{
    #region 元神
    /// <summary>
    /// 重载元神界面数据
    /// </summary>
    /// <param name="num"></param>
    public  void AddIlluPartnerItem(int num)
    {
        // The initial value is never used: when num is not larger than the current count the
        // method returns, and otherwise count is recomputed as the difference.
        int count = num;

        // Buttons are only added, never removed. With 10 existing buttons, num 14 clones 4 more;
        // num 8 clones nothing and leaves all 10 in place.
        if (num > IlluPartnerCurrentCount)
        {
            count = num - IlluPartnerCurrentCount;
        }
        else
        {
            // Even when no buttons are added, the grid is re-laid out and the scroll view is reset
            // to its start, so reopening the list always begins at the top.
            IlluPartnerGrid.Reposition();
            IlluPartnerGrid.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);
            return;
        }

        for (int i = 0; i < count; i++)
        {
            // Each clone comes from the hidden IlluPartner template and is reparented under the
            // grid. The local position and scale are then reset so the grid layout alone decides
            // placement.
            GameObject IlluPartnerBtn = GameObject.Instantiate(IlluPartner);

            IlluPartnerBtn.transform.parent = IlluPartnerGrid.transform;
            IlluPartnerBtn.SetActive(true);
            IlluPartnerBtn.transform.localPosition = Vector3.zero;
            IlluPartnerBtn.transform.localScale = Vector3.one;

            PartnerItem itemInfo = new PartnerItem();

            itemInfo.PartnerBtn = IlluPartnerBtn.GetComponent<UIButton>();
            // The icon sprite is found by the child name "SpriteIcon". The template must contain a
            // child with exactly that name.
            itemInfo.ICON = IlluPartnerBtn.transform.Find("SpriteIcon").GetComponent<UISprite>();

            // IlluPartners and the grid children are appended in the same order, so list index i
            // matches the i-th created button.
            IlluPartners.Add(itemInfo);
        }

        IlluPartnerGrid.Reposition();
        IlluPartnerGrid.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);

        // The count becomes num rather than the old count plus the new clones. This equals the
        // number of entries in IlluPartners as long as both start in step.
        IlluPartnerCurrentCount = num;
    }


    /// <summary>
    /// 加载精灵列表数据
    /// </summary>
    /// <param name="IlluPartnerIndex"></param>
    /// <param name="IlluPartnerID"></param>
    /// <param name="Icon"></param>
    public void  AddIlluPartnersInfo(int IlluPartnerIndex, int IlluPartnerID, string Icon)
    {
        // The button's name is set to its index. OnIlluPartnerBtnClick parses this name with
        // int.Parse to get back to the same IlluPartners entry, so the two must stay in step.
        IlluPartners[IlluPartnerIndex].PartnerBtn.name = IlluPartnerIndex.ToString();
        IlluPartners[IlluPartnerIndex].keyIndex = IlluPartnerIndex;
        IlluPartners[IlluPartnerIndex].PartnerID = IlluPartnerID;
       
        // The icon is loaded through LoadIcon under the "equip" category into this row's sprite.
        LoadIcon("equip", Icon, IlluPartners[IlluPartnerIndex].ICON);
    }





    /// <summary>
    /// 点击精灵列表按钮事件
    /// </summary>
    /// <param name="IlluPartnerBtn"></param>
    public void OnIlluPartnerBtnClick(UIButton IlluPartnerBtn)
    {
        GameManager.audioManager.PlayUIJMTY1();
         //如果已经显示，则直接返回
        if (SelectSprite.transform.IsChildOf(IlluPartnerBtn.transform))
        {
            return;
        }
        // Reparenting moves the single shared highlight sprite onto the clicked button. Resetting
        // its local position then centres it there.
        SelectSprite.transform.parent = IlluPartnerBtn.transform;

        SelectSprite.transform.localPosition = Vector3.zero;
        SelectSprite.SetActive(true);

        int IlluPartnerIndex = int.Parse(IlluPartnerBtn.name);

        // If the partner id has no record, NowSelectIlluPartnerData keeps whatever was selected
        // before, and the skill section below works from that record.
        if (PadDataManager._partnerData._dicAllIlluPartnerData.ContainsKey(IlluPartners[IlluPartnerIndex].PartnerID))
        {
            NowSelectIlluPartnerData = PadDataManager._partnerData._dicAllIlluPartnerData[IlluPartners[IlluPartnerIndex].PartnerID];

            // Qualities 4, 5 and 6 pick their own language keys. Any other value falls back to the
            // same "normalquality" text as 4.
            switch (NowSelectIlluPartnerData.ItemQuality)
            {
                case 4:
                    IlluPartnerItemQuality.text = SystemManager.database.GetLanguagePark("partner", "normalquality");
                    break;
                case 5:
                    IlluPartnerItemQuality.text = SystemManager.database.GetLanguagePark("partner", "highquality");
                    break;
                case 6:
                    IlluPartnerItemQuality.text = SystemManager.database.GetLanguagePark("partner", "goodquality");
                    break;
                default:
                    IlluPartnerItemQuality.text = SystemManager.database.GetLanguagePark("partner", "normalquality");
                    break;
            }

            IlluPartnerAttribute.text = NowSelectIlluPartnerData.PartnerAttributeType;
            IlluPartnerBaseQualific.text = NowSelectIlluPartnerData.QualificValueShow;
            IlluPartnerName.text = NowSelectIlluPartnerData.Name;
            // The level label is the numeric take level followed by the localized level suffix,
            // for example 30 plus the suffix text.
            IlluPartnerTakeLevel.text = NowSelectIlluPartnerData.TakeLevel + SystemManager.database.GetLanguagePark("partner", "level");
            
            if (NowSelectIlluPartnerData.Style != 0)//不是5阶段则显示为替代模型
            {
                // The model is loaded after a delay of 1. The lambda reads the
                // NowSelectIlluPartnerData field when it runs, not when it is queued, so a newer
                // selection made in between is the one shown.
                DelayAction(1, ()=>{ bigModel.InitModel(NowSelectIlluPartnerData.Model); });//显示3d模型   
            }
           
        }

        //设置精灵通灵技能Icon
        if (NowSelectIlluPartnerData.IlluShowSkill.Count > IlluPartnerSkillList.Count)
        {
            return;
        }

        for (int i = 0; i < IlluPartnerSkillList.Count; i++)
        {
            // Every slot is blanked first, so a partner with fewer skills than slots leaves the
            // extra slots empty.
            IlluPartnerSkillList[i].SkillIcon.spriteName = string.Empty;
        }

        // Skill order comes from SortIlluSkill: learned skills first, then grouped by skill type.
        // Slot i shows the i-th id in that order.
        List<int> sortSkill = SortIlluSkill(NowSelectIlluPartnerData.IlluShowSkill, NowSelectIlluPartnerData.PartnerManualSkillList);

        for (int i = 0; i < sortSkill.Count; i++)
        {
            int skillID = sortSkill[i];
            skillsInfo skillInfo;
            if (PadDataManager._partnerData._dicAllPartnerSkills.TryGetValue(skillID, out skillInfo))
            {
                bool isSkill = NowSelectIlluPartnerData.PartnerManualSkillList.Contains(skillInfo.baseSkID);
                // The background overlay is shown for skills whose base id is not in the partner's
                // manual skill list, and hidden for learned ones. Ids with no skill record leave
                // the overlay as it was.
                IlluPartnerSkillList[i].SkillBg.SetActive(!isSkill);

            }
            string skillbaseid = PadDataManager._partnerData.GetPartnerBaseSkillIDBySkillID(skillID).ToString();
            if (!string.IsNullOrEmpty(skillbaseid) && GUIManager.Instance != null)
            {
                // The texture name is "sk_" plus the base skill id, for example base id 1203 gives
                // "sk_1203". OnIlluSkillIconBtnClick splits the sprite name on '_' to read an id
                // back.
                GUIManager.Instance._LoadTexture(string.Format("sk_{0}", skillbaseid),IlluPartnerSkillList[i].SkillIcon);
            }
        }


    }



    public List<int> SortIlluSkill(List<int> IlluShowSkill, IList<int> sdskill)
    {
        // The ids are split into four buckets and then joined. Order within each bucket follows
        // the input, and duplicate ids are kept.
        List<int> sortList = new List<int>();
        List<int> hasSkill = new List<int>();
        List<int> showSkill = new List<int>();
        List<int> passSkill = new List<int>();
        List<int> linkSkill = new List<int>();

        for (int i = 0; i < IlluShowSkill.Count; i++)
        {
            skillsInfo skillInfo;
            int skid = IlluShowSkill[i];
            if (PadDataManager._partnerData._dicAllPartnerSkills.TryGetValue(skid, out skillInfo))
            {
                // A skill counts as learned when its base id, not its own id, appears in sdskill.
                if (sdskill.Contains(skillInfo.baseSkID))
                {
                    hasSkill.Add(skid);
                }
                else
                {
                    // Unlearned skills are grouped by SkillType: type 1, then type 4, then every
                    // other type.
                    if (skillInfo.SkillType == 1)
                        showSkill.Add(skid);
                    else if (skillInfo.SkillType == 4)
                        passSkill.Add(skid);
                    else
                        linkSkill.Add(skid);
                }
            }
            else
            {
                // Ids with no entry in the skill table go into the last bucket together with the
                // other-type skills.
                linkSkill.Add(skid);
            }
        }
        // Example: input [A type 4, B type 1 learned, C unknown, D type 1] gives hasSkill [B],
        // showSkill [D], passSkill [A], linkSkill [C], and the result [B, D, A, C].
        sortList.AddRange(hasSkill);
        sortList.AddRange(showSkill);
        sortList.AddRange(passSkill);
        sortList.AddRange(linkSkill);

        return sortList;
    }



    #endregion

    #region 元神【命】Panel
    /// <summary>
    /// 命查询界面关闭
    /// </summary>
    public void OnGrowthQueryCloseBtnClick()
    {
        // Closing the query panel hides it and shows the main partner model view again; opening it
        // does the reverse.
        GrowthQueryPanel.gameObject.SetActive(false);
        partnerIlluMianModel.gameObject.SetActive(true);
    }

    /// <summary>
    /// 命查询界面
    /// </summary>
    public void OnGrowthQueryBtnClick()
    {
        GameManager.audioManager.PlayUIJMTY1();
        GrowthQueryPanel.gameObject.SetActive(true);
        partnerIlluMianModel.gameObject.SetActive(false);

        // The growth panel reads NowSelectIlluPartnerData, so a partner must have been selected
        // from the list before this button is used.
        IlluPartnerTakeGrowthLevel.text = NowSelectIlluPartnerData.TakeLevel + SystemManager.database.GetLanguagePark("partner", "level");
        if (NowSelectIlluPartnerData.Style != 0)
        {
            DelayAction(1, () => { bigModel.InitModel(NowSelectIlluPartnerData.Model); });
        }

        #region 自动习得技能

        //星级查询中的通灵技能power为1的行是自动习得技能
        for (int i = 0; i < IlluPartnerSkillGrowthList.Count; i++)
        {
           
            // All growth slots are blanked and their overlays hidden before refilling, so
            // leftovers from a previously viewed partner do not remain.
            IlluPartnerSkillGrowthList[i].SkillIcon.spriteName = string.Empty;
            IlluPartnerSkillGrowthList[i].SkillBg.SetActive(false);
        }

        // The list is a shared field reused on every open, so it is cleared before it is rebuilt.
        PartnerLearnedAutoGrowthSkillList.Clear();

        {
            for (int i = 0; i < NowSelectIlluPartnerData.IlluShowSkill.Count; i++)
            {
                int basetempid = PadDataManager._partnerData.GetPartnerBaseSkillIDBySkillID(NowSelectIlluPartnerData.IlluShowSkill[i]);
                string skillbaseid = basetempid.ToString();
                   
                // Every display skill id is added first. The ones the partner has already learned
                // are removed again just below.
                PartnerLearnedAutoGrowthSkillList.Add(NowSelectIlluPartnerData.IlluShowSkill[i]);   //加载技能，暂时存储未习得的技能列表编号

                // The learned test compares the base id of the skill against the manual skill
                // list, the same rule SortIlluSkill uses.
                if (NowSelectIlluPartnerData.PartnerManualSkillList.Contains(basetempid))//若精灵的技能中已经习得该技能，则显示图片及墙纸
                {
                    if (!string.IsNullOrEmpty(skillbaseid) && GUIManager.Instance != null)
                    {
                        GUIManager.Instance._LoadTexture(string.Format("sk_{0}", skillbaseid), IlluPartnerSkillGrowthList[IlluPartnerSkillGrowthList.Count - 1].SkillIcon);
                    }                 
                    // List.Remove drops only the first matching id. If an id appears twice and is
                    // learned, one copy is removed per pass, so both are gone after the loop.
                    PartnerLearnedAutoGrowthSkillList.Remove(NowSelectIlluPartnerData.IlluShowSkill[i]);    //加载技能，未习得技能列表中去掉该技能编号   
                }
                
            }
        }

        //加载通灵技能,把自动习得技能赋给其他
        for (int i = 0; i < PartnerLearnedAutoGrowthSkillList.Count; i++)
        {              
            // Unlearned skills fill the growth slots from index 0 in their original order, each
            // with its overlay turned on.
            IlluPartnerSkillGrowthList[i].SkillBg.SetActive(true);
                       
            int skillID = PartnerLearnedAutoGrowthSkillList[i];   //加载技能，把未习得技能列表中的赋值给其他 
            string skillbaseid = PadDataManager._partnerData.GetPartnerBaseSkillIDBySkillID(skillID).ToString();
            if (!string.IsNullOrEmpty(skillbaseid) && GUIManager.Instance != null)
            {
                GUIManager.Instance._LoadTexture(string.Format("sk_{0}", skillbaseid), IlluPartnerSkillGrowthList[i].SkillIcon);
            }

        }
        
        #endregion

        //默认选择初始选项
        ShowFirstToggle.value = true;
        // OnIlluPartnerGrowthToggleClick reads UIToggle.current. Assigning the default toggle
        // fakes a click so the star range for that toggle is shown at once.
        UIToggle.current = ShowFirstToggle;
        OnIlluPartnerGrowthToggleClick();
        // UIToggle.current is cleared afterwards so the faked value does not linger for later
        // code.
        UIToggle.current = null;

    }

    /// <summary>
    /// 根据星级重新计算百科属性
    /// </summary>
    /// <param name="starMin"></param>
    /// <param name="starMax"></param>
    public void ShowGrowthQuery(int starMin, int starMax)
    {
        // IlluPartnerData is a scratch record. Only its PartnerID is set from the selection before
        // qualifications are computed.
        IlluPartnerData.PartnerID = NowSelectIlluPartnerData.PartnerID;
        IlluPartnerData.ComputePartnerQualific(starMin, -1);
        // QualificValueShow is read between the two computations because the second call replaces
        // it. For the "Good" toggle this yields the values for star 1 and star 3.
        string valueMin = IlluPartnerData.QualificValueShow;
        IlluPartnerData.ComputePartnerQualific(starMax, -1);
        string valueMax = IlluPartnerData.QualificValueShow;

        QualificValueMin.text = valueMin;
        QualificValueMax.text = valueMax;

        StarMin.text = starMin.ToString();
        StarMax.text = starMax.ToString();

        

    }

    /// <summary>
    /// 点击精灵命选择框
    /// </summary>
    public void OnIlluPartnerGrowthToggleClick()
    {
        GameManager.audioManager.PlayUIJMTY1();
        // Only the toggle that was turned on, and only in group 40, triggers an update; the toggle
        // being turned off in the same group is ignored.
        if (UIToggle.current.value && UIToggle.current.group == 40)
        {
            if (UIToggle.current.name == "Good")
            {
                // Toggle names map to star ranges: "Good" is 1 to 3, "Better" is 4 to 6, "Best" is
                // 7 to 9. Any other name changes nothing.
                ShowGrowthQuery(1, 3);
            }
            else if (UIToggle.current.name == "Better")
            {
                ShowGrowthQuery(4, 6);
            }
            else if (UIToggle.current.name == "Best")
            {
                ShowGrowthQuery(7, 9);
            }
        }
    }

    #endregion

    #region 奇能
    /// <summary>
    /// 显示奇能属性
    /// </summary>
    public void ShowLinkPartner()
    {
        // The tooltip is keyed by the selected partner's item id and shown at a fixed offset
        // position.
        UIToolTipManager.Instance.ShowLinkFuncTips(true, NowSelectIlluPartnerData.ItemID,new Vector3(-70,-65,-800));

    }
    /// <summary>
    /// 点击技能图标 显示技能说明
    /// </summary>
    /// <param name="skillIcon"></param>
    public void OnIlluSkillIconBtnClick(UISprite skillIcon)
    {
        GameManager.audioManager.PlayUIJMTY1();
        // Slots with no atlas or an empty sprite name were blanked by the list code and have no
        // skill to describe.
        if (skillIcon.atlas == null)
        {
            return;
        }
        if (string.IsNullOrEmpty(skillIcon.spriteName))
        {
            return;
        }
        // The sprite name must contain at least one '_'. For "sk_1203" the text after the first
        // '_' is "1203", which is converted to the base id 1203.
        int skillbasid = skillIcon.spriteName.Split('_')[1].ToInt();

        if (!PadDataManager._partnerData._dicAllPartnerSkillBooks.ContainsKey(skillbasid))//此技能为空
        {
            return;
        }

        SkillInfoShow.SetActive(true);


        // The first entry in the skill book list for that base id supplies the name, level and
        // description.
        skillsInfo skillInfo = PadDataManager._partnerData._dicAllPartnerSkillBooks[skillbasid][0];

        

        // The title is the name followed by the level and the localized level suffix, wrapped in
        // full-width brackets.
        SkillName.text = (skillInfo.name + "（" + skillInfo.sklvl +SystemManager.database.GetLanguagePark("partner", "level")+ "）");
        // Content is used as a format string and the comma-separated parameters fill its
        // placeholders. For example, content "{0}% for {1}s" with parameters "150,3" gives "150%
        // for 3s".
        string[] strPara = skillInfo.ContentParam.Split(',');
        string skillStr = string.Format(skillInfo.Content, strPara);
        SkillDes.text = skillStr;
    }
    #endregion

    #region 奇能-说明
    public  void ShowHelpTips()
    {
        UIToolTipManager.Instance.ShowHelpTip(HelpTips);
    }
    #endregion

    #region 神器
    /// <summary>
    /// 召唤界面默认显示
    /// </summary>
    public void initPossessedShow()
    {
        // The default view shows the precomputed attribute set held in
        // PadDataManager._partnerData.ShowPossessedAttributes.
        ReflashPossessedShowInfo(PadDataManager._partnerData.ShowPossessedAttributes);
    }

    /// <summary>
    /// 刷新召唤界面显示,属性
    /// </summary>
    private void ReflashPossessedShowInfo(ShowPossessedAttribute PossessedAttributeData)
    {

        PossessedFightPoint.text = PossessedAttributeData.FightPoint.ToString();                  //战力：
        // Values cast to int are shown without fractional digits. The uncast ones are printed with
        // the default formatting of their type.
        PossessedMaxLife.text = ((int)PossessedAttributeData.GetAttribute(1)).ToString();          //生命上限：
        PossessedAttack.text = PossessedAttributeData.GetAttribute(3).ToString();               //物理攻击：
        PossessedDef.text = PossessedAttributeData.GetAttribute(4).ToString();                  //物理防御：

        PossessedHit.text = ((int)PossessedAttributeData.GetAttribute(7)).ToString();                //命中：
        PossessedDodge.text = ((int)PossessedAttributeData.GetAttribute(8)).ToString();              //闪避：

        PossessedCritHurtAdd.text = PossessedAttributeData.GetAttribute(85).ToString();         //暴击伤害增加：
        PossessedHurtAdd.text = PossessedAttributeData.GetAttribute(18).ToString();             //受到伤害提高：
        PossessedHurtMinus.text = PossessedAttributeData.GetAttribute(20).ToString();           //受到伤害降低：

        PossessedSkillAttack.text = ((int)PossessedAttributeData.GetAttribute(5)).ToString();        //法术攻击：
        PossessedSkillDef.text = ((int)PossessedAttributeData.GetAttribute(6)).ToString();         //法术抗性：
    }

    /// <summary>
    /// 设置Icon图标
    /// </summary>
    public void SetPossessedBtnName()
    {
        for (int i = 0; i < MagicArrayBtn.Count; i++)
        {
            // Button i unlocks when the player level reaches Const.PartnerPossessedOpenLevel[i].
            // That array needs at least as many entries as MagicArrayBtn.
            if (PlayerManager.characterInfo.level >= Const.PartnerPossessedOpenLevel[i])
            {
                MagicArrayBtn[i].isEnabled = true;
                // Unlocked buttons use the language key "magicarraybtn" plus the index, for
                // example "magicarraybtn2". Locked buttons show the required level followed by a
                // localized suffix.
                MagicArrayBtn[i].GetComponentInChildren<UILabel>().text = SystemManager.database.GetLanguagePark("partner", string.Format("magicarraybtn{0}", i));
            }
            else
            {
                MagicArrayBtn[i].isEnabled = false;
                MagicArrayBtn[i].GetComponentInChildren<UILabel>().text = Const.PartnerPossessedOpenLevel[i].ToString() + SystemManager.database.GetLanguagePark("partner", "openpossesedlevel");
            }
        }
    }

    /// <summary>
    /// 显示法阵的默认内容
    /// </summary>
    private void ShowMagicArrayDefault()
    {
        // The centre partner slot is reset to empty, shown as a plus button with its mask on. A
        // backpack id of 0 marks it as empty, the same test OnMagicArrayBtnClick uses on the array
        // data.
        NowPossessedPartner.PlusElementBtn.gameObject.SetActive(true);
        NowPossessedPartner.ElementItemBtn.enabled = false;
        NowPossessedPartner.ElementIcon.spriteName = string.Empty;
        NowPossessedPartner.ElementLevel.text = string.Empty;
        NowPossessedPartner.PlayerBackpackID = 0;


        NowPossessedPartner.ElementMask.SetActive(true);

        // Every element slot is cleared and given its table position, which depends on
        // NowSelectMagicType. The type therefore has to be set before this runs.
        for (int i = 0; i < PossessedElement.Count; i++)
        {
            PossessedElement[i].PlayerBackpackID = 0;
            PossessedElement[i].PlusElementBtn.gameObject.SetActive(false);
            PossessedElement[i].ElementItemBtn.enabled = true;
            PossessedElement[i].ElementIcon.spriteName = string.Empty;
            PossessedElement[i].ElementLevel.text = string.Empty;
            PossessedElement[i].PossessedPos = reFlashSelectMagicArrayPos(i);
        }
    }


    #region 计算法阵之中格子

    /// <summary>
    /// 法阵是第几个法阵，就是法阵也的下标   0 1 2 3
    /// </summary>
    public int NowSelectMagicIndex = 0;


    /// <summary>
    /// 法阵之中的类型
    /// </summary>
    private int NowSelectMagicType = 2100;


    /// <summary>
    /// 法阵之中文格子对应表格的数量 80
    /// </summary>
    private int NowSelectMagicArrayPos = 80;

    /// <summary>
    /// 重新计算法阵之中的位置  0-5     80-85  86-91 92-97 98-103
    /// </summary>
    /// <param name="NowSelectElementIndex"></param>
    /// <returns></returns>
    private int reFlashSelectMagicArrayPos(int NowSelectElementIndex)
    {
        //法阵之中的类型
        //2100 金系法阵
        //2200 木系法阵
        //2300 土系法阵
        //2400 水系法阵
        switch (NowSelectMagicType)
        {
            // Each known type maps slot indices 0 to 5 onto a consecutive block of positions: 2100
            // starts at 80, 2200 at 86, 2300 at 92, 2400 at 98. For example, type 2300 with index
            // 4 gives 96.
            case 2100:
                switch (NowSelectElementIndex)
                {
                    case 0:
                        NowSelectMagicArrayPos = 80;
                        break;
                    case 1:
                        NowSelectMagicArrayPos = 81;
                        break;
                    case 2:
                        NowSelectMagicArrayPos = 82;
                        break;
                    case 3:
                        NowSelectMagicArrayPos = 83;
                        break;
                    case 4:
                        NowSelectMagicArrayPos = 84;
                        break;
                    case 5:
                        NowSelectMagicArrayPos = 85;
                        break;
                }
                break;
            case 2200:
                switch (NowSelectElementIndex)
                {
                    case 0:
                        NowSelectMagicArrayPos = 86;
                        break;
                    case 1:
                        NowSelectMagicArrayPos = 87;
                        break;
                    case 2:
                        NowSelectMagicArrayPos = 88;
                        break;
                    case 3:
                        NowSelectMagicArrayPos = 89;
                        break;
                    case 4:
                        NowSelectMagicArrayPos = 90;
                        break;
                    case 5:
                        NowSelectMagicArrayPos = 91;
                        break;
                }
                break;
            case 2300:
                switch (NowSelectElementIndex)
                {
                    case 0:
                        NowSelectMagicArrayPos = 92;
                        break;
                    case 1:
                        NowSelectMagicArrayPos = 93;
                        break;
                    case 2:
                        NowSelectMagicArrayPos = 94;
                        break;
                    case 3:
                        NowSelectMagicArrayPos = 95;
                        break;
                    case 4:
                        NowSelectMagicArrayPos = 96;
                        break;
                    case 5:
                        NowSelectMagicArrayPos = 97;
                        break;
                }
                break;
            case 2400:
                switch (NowSelectElementIndex)
                {
                    case 0:
                        NowSelectMagicArrayPos = 98;
                        break;
                    case 1:
                        NowSelectMagicArrayPos = 99;
                        break;
                    case 2:
                        NowSelectMagicArrayPos = 100;
                        break;
                    case 3:
                        NowSelectMagicArrayPos = 101;
                        break;
                    case 4:
                        NowSelectMagicArrayPos = 102;
                        break;
                    case 5:
                        NowSelectMagicArrayPos = 103;
                        break;
                }
                break;
        }
        // For an unknown type or an index outside 0 to 5 no case matches, and the position
        // computed by the previous call is returned unchanged.
        return NowSelectMagicArrayPos;
    }



    #endregion

    /// <summary>
    /// 点击法阵按钮显示法阵信息
    /// </summary>
    public void OnMagicArrayBtnClick(UIButton btn)
    {
        GameManager.audioManager.PlayUIJMTY1();


        // The array index is the part of the button name after the first '_', for example
        // "MagicArray_2" gives 2. This local hides the field until it is copied into it just
        // below.
        int NowSelectMagicIndex = int.Parse(btn.name.Split('_')[1]);

        SelectMagicArraySprite.transform.parent = btn.transform;
        SelectMagicArraySprite.transform.localPosition = Vector3.zero;
        SelectMagicArraySprite.SetActive(true);


        this.NowSelectMagicIndex = NowSelectMagicIndex;
        // Indices 0 to 3 select types 2100 to 2400. Any other index leaves the previous type in
        // place.
        switch (NowSelectMagicIndex)
        {
            case 0:
                this.NowSelectMagicType = 2100;
                break;
            case 1:
                this.NowSelectMagicType = 2200;
                break;
            case 2:
                this.NowSelectMagicType = 2300;
                break;
            case 3:
                this.NowSelectMagicType = 2400;
                break;
        }
        // The common constant stored under key "809", when present, becomes limitlevel.
        // initPossessedPartnerItemInfo uses limitlevel to hide partners below that level.
        if (LoadConfigManager.CommonConstantContainer.dict.ContainsKey(809.ToString()))
        {
            limitlevel = LoadConfigManager.CommonConstantContainer.dict[809.ToString()].VALUE;
        }    

        // This must come after the type switch, because the default view computes each slot's
        // position from the type.
        ShowMagicArrayDefault();

        int MagicArrayCount = PadDataManager._partnerData.magicArrayList[NowSelectMagicIndex].MagicElementDic.Count;
        int lastElementIndex = 0;
        int MaxElementPos = 0;
        for (int i = 0; i < PossessedElement.Count; i++)
        {
           
            // A slot counts as filled when the array's element dictionary has an entry at that
            // slot's table position.
            if (PadDataManager._partnerData.magicArrayList[NowSelectMagicIndex].MagicElementDic.ContainsKey(PossessedElement[i].PossessedPos))
            {
                PartnerMagicElement magicElementData = PadDataManager._partnerData.magicArrayList[NowSelectMagicIndex].MagicElementDic[PossessedElement[i].PossessedPos];
                PossessedElement[i].PlusElementBtn.gameObject.SetActive(false);
                PossessedElement[i].PlayerBackpackID = magicElementData.PlayerBackpackID;
                PossessedElement[i].ElementItemBtn.enabled = true;
                // The element's item config and strength level are looked up in the equipment pack
                // by the element's backpack id.
                PossessedElement[i].MagicElementItemInfo = PlayerManager.bagPacks.EquipmentPackIndexs[magicElementData.PlayerBackpackID].ItemConfig;
                PossessedElement[i].PossessedItemLevel = PlayerManager.bagPacks.EquipmentPackIndexs[magicElementData.PlayerBackpackID].StrongLevel ;
                // The stored strength level is shown plus one, so a stored 0 appears as 1.
                PossessedElement[i].ElementLevel.text = (PlayerManager.bagPacks.EquipmentPackIndexs[magicElementData.PlayerBackpackID].StrongLevel + 1).ToString();
                LoadIcon("equip", PlayerManager.bagPacks.EquipmentPackIndexs[magicElementData.PlayerBackpackID].ItemConfig.ICON, PossessedElement[i].ElementIcon);

                // Positions increase with slot index, so lastElementIndex ends up as the highest
                // filled slot. Filled slots 0, 1 and 3 give 3.
                if (PossessedElement[i].PossessedPos > MaxElementPos)
                {
                    MaxElementPos = PossessedElement[i].PossessedPos;
                }
                if (MaxElementPos == PossessedElement[i].PossessedPos)
                {
                    lastElementIndex = i;
                }
            }
            else
            {
                PossessedElement[i].PlusElementBtn.gameObject.SetActive(true);
                PossessedElement[i].ElementItemBtn.enabled = false;
            }
        }

        // Slots after the last filled one hide both the plus button and the item button.
        for (int i = lastElementIndex + 1; i < PossessedElement.Count; i++)
        {
            PossessedElement[i].PlusElementBtn.gameObject.SetActive(false);
            PossessedElement[i].ElementItemBtn.enabled = false;
        }
        // With an empty array, lastElementIndex stays 0. The first loop showed a plus on every
        // slot and the loop above hid slots 1 onward, so only slot 0 offers a plus.
        if (MagicArrayCount == 0)
        {
        }
        else
        {
            // The slot right after the last filled one offers a plus, so elements are added in
            // order. When slot 5, the last of six, is filled, no plus is shown.
            if (lastElementIndex + 1 <= 5)
            {
                PossessedElement[lastElementIndex + 1].PlusElementBtn.gameObject.SetActive(true);
                PossessedElement[lastElementIndex + 1].ElementItemBtn.enabled = false;
            }
        }

        // A zero backpack id means no partner is possessed in this array, so the centre slot keeps
        // the empty state from ShowMagicArrayDefault.
        if (PadDataManager._partnerData.magicArrayList[NowSelectMagicIndex].PartnerPlayerBackpackID == 0)
        {

            return;
        }
        NowPossessedPartner.PlayerBackpackID = PadDataManager._partnerData.magicArrayList[NowSelectMagicIndex].PartnerPlayerBackpackID;
        NowPossessedPartner.PossessedItemLevel = PadDataManager._partnerData.magicArrayList[NowSelectMagicIndex].PossessedPartner.PartnerLevel;
        NowPossessedPartner.isPossessed = PadDataManager._partnerData.magicArrayList[NowSelectMagicIndex].PossessedPartner.IsPossessed;
        // A partner state of 1 is treated as being on fight.
        NowPossessedPartner.isOnFight = PadDataManager._partnerData.magicArrayList[NowSelectMagicIndex].PossessedPartner.PartnerState == 1 ? true : false;
        NowPossessedPartner.isInEquip = PadDataManager._partnerData.magicArrayList[NowSelectMagicIndex].PossessedPartner.IsInEquip;

        NowPossessedPartner.PlusElementBtn.gameObject.SetActive(false);
        NowPossessedPartner.ElementMask.SetActive(false);
        NowPossessedPartner.ElementItemBtn.enabled = true;
        LoadIcon("equip", PadDataManager._partnerData.magicArrayList[NowSelectMagicIndex].PossessedPartner.ICON, NowPossessedPartner.ElementIcon);
        // The centre slot shows the partner level as stored, without the plus-one used for element
        // strength levels.
        NowPossessedPartner.ElementLevel.text = PadDataManager._partnerData.magicArrayList[NowSelectMagicIndex].PossessedPartner.PartnerLevel.ToString();


    }

    /// <summary>
    /// 打开神器精灵选择面板
    /// </summary>
    public void OnAddPossessedPartnerBtnClick()
    {
        GameManager.audioManager.PlayUIJMTY1();
        // The possess button is disabled and labelled when the panel opens, and isOnFuTiPanel
        // records that this panel is open.
        PossessedPanel.SetActive(true);
        PossessedBtn.isEnabled = false;
        PossessedBtnLabel.text = SystemManager.database.GetLanguagePark("partner","possesedbtn");
        isOnFuTiPanel = true;
        // With no partner data the panel still opens, but its list is left as it was.
        if (PadDataManager._partnerData._dicAllPartnerData.Count == 0)
        {
            return;
        }
        

        // The pool is sized to the number of equipped partners, and the fill step below writes one
        // row per partner flagged IsInEquip.
        AddPossessedPartnerItem(PadDataManager._partnerData.OnEquipPartnerCount);
        initPossessedPartnerItemInfo();
        refashElementAttributes();
        
        if (PossessedPartners.Count > 0)
        {
            // The fill step already selects the first row. Selecting it again here runs after the
            // attribute texts have been cleared by refashElementAttributes.
            OnAddPossessedPartnerItemBtnClick(PossessedPartners[0].ElementItemBtn);
        }
        
    }
    /// <summary>
    /// 关闭
    /// </summary>
    public void OnAddPossessedPartnerCloseClick()
    {
        PossessedPanel.SetActive(false);
    }

    /// <summary>
    /// 增加精灵神器列表数量显示
    /// </summary>
    /// <param name="num"></param>
    private  void AddPossessedPartnerItem(int num)
    {
        int count = num;

        // Same grow-only pooling as AddIlluPartnerItem: only the shortfall against
        // PossessedPartnerCurrentCount is cloned.
        if (num > PossessedPartnerCurrentCount)
        {
            count = num - PossessedPartnerCurrentCount;
        }
        else
        {
            ShowPartnerGrid.Reposition();
            ShowPartnerGrid.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);
            return;
        }

        for (int i = 0; i < count; i++)
        {
            GameObject PossessedPartnerBtn = GameObject.Instantiate(PossessedPartner);

            PossessedPartnerBtn.transform.parent = ShowPartnerGrid.transform;
            PossessedPartnerBtn.SetActive(true);
            PossessedPartnerBtn.transform.localPosition = Vector3.zero;
            PossessedPartnerBtn.transform.localScale = Vector3.one;

            // The button is named with its future list index, read before the Add below, so the
            // first clone is "0", the next "1", and so on.
            PossessedPartnerBtn.GetComponent<UIButton>().name = PossessedPartners.Count.ToString();

            PossessedElementItem itemInfo = new PossessedElementItem();

            itemInfo.ElementItemBtn = PossessedPartnerBtn.GetComponent<UIButton>();
            itemInfo.ElementIcon = PossessedPartnerBtn.transform.Find("SpriteIcon").GetComponent<UISprite>();
            itemInfo.ElementLevel = PossessedPartnerBtn.transform.Find("PartnerLevel").GetComponent<UILabel>();
            itemInfo.ElementMask = PossessedPartnerBtn.transform.Find("StateMask").gameObject;
            // The icon, level label, mask and mask label are found by child name. The template
            // must contain "SpriteIcon", "PartnerLevel", and "StateMask" with a "MaskName" child.
            itemInfo.ElementMaskName = PossessedPartnerBtn.transform.Find("StateMask").Find("MaskName").GetComponent<UILabel>(); ;

            PossessedPartners.Add(itemInfo);
        }

        ShowPartnerGrid.Reposition();
        ShowPartnerGrid.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);

        PossessedPartnerCurrentCount = num;
    }


    /// <summary>
    /// 神器精灵列表生成精灵备选列表
    /// </summary>
    private void initPossessedPartnerItemInfo()
    {
        // Pooled rows beyond the current equipped count are hidden. They stay in the list for
        // later reuse.
        for (int i = PadDataManager._partnerData.OnEquipPartnerCount; i < PossessedPartnerCurrentCount; i++)
        {
            PossessedPartners[i].ElementItemBtn.gameObject.SetActive(false);
        }

        int index = 0;
        // index counts only partners flagged IsInEquip. The rows it writes must not outnumber the
        // pool built from OnEquipPartnerCount.
        foreach (var item in PadDataManager._partnerData._dicAllPartnerData)
        {
            if (!item.Value.IsInEquip)
            {
                continue;
            }
            PossessedPartners[index].ElementItemBtn.gameObject.SetActive(true);
            PossessedPartners[index].keyIndex = index;
            PossessedPartners[index].PlayerBackpackID = item.Key;
            PossessedPartners[index].isPossessed = item.Value.IsPossessed;
            PossessedPartners[index].isOnFight = item.Value.PartnerState == 1 ? true : false;
            PossessedPartners[index].isInEquip = item.Value.IsInEquip;
            PossessedPartners[index].PartnerID = item.Value.PartnerID;
            PossessedPartners[index].Type = item.Value.MagicArrayType;
            PossessedPartners[index].PossessedItemLevel = item.Value.PartnerLevel;
            PossessedPartners[index].ElementLevel.text = item.Value.PartnerLevel.ToString();
            LoadIcon("equip", item.Value.ICON, PossessedPartners[index].ElementIcon);
            PossessedPartners[index].ElementMask.SetActive(false);

            // Partners that are on fight get their button hidden and a mask showing the equip
            // corner sprite and a white "fight" label.
            if (PossessedPartners[index].isOnFight)
            {
                PossessedPartners[index].ElementItemBtn.gameObject.SetActive(false);
                PossessedPartners[index].ElementMask.SetActive(true);
                PossessedPartners[index].ElementMask.GetComponent<UISprite>().spriteName = "角标装备";
                PossessedPartners[index].ElementMaskName.text = "[ffffff]" + SystemManager.database.GetLanguagePark("partner", "fight") + "[-]";
            }
            // A possessed partner gets the same treatment with the treasure corner sprite. Being
            // checked second, it overrides the on-fight mask when both flags are set.
            if (PossessedPartners[index].isPossessed)
            {
                PossessedPartners[index].ElementItemBtn.gameObject.SetActive(false);
                PossessedPartners[index].ElementMask.SetActive(true);
                PossessedPartners[index].ElementMask.GetComponent<UISprite>().spriteName = "角标珍宝";
                PossessedPartners[index].ElementMaskName.text = SystemManager.database.GetLanguagePark("partner", "possesed");
            }

            // Partners below limitlevel, the value from common constant key "809", have their
            // button hidden as well.
            if (PossessedPartners[index].PossessedItemLevel < limitlevel)
            {
                PossessedPartners[index].ElementItemBtn.gameObject.SetActive(false);
            }

            index++;
        }

        // The grid is re-laid out after the show and hide changes, and scrolled back to its start.
        ShowPartnerGrid.Reposition();
        ShowPartnerGrid.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);

        if (PossessedPartners.Count > 0)
        {
            OnAddPossessedPartnerItemBtnClick(PossessedPartners[0].ElementItemBtn);
        }
        
    }

    /// <summary>
    /// 刷新精灵增加面板显示
    /// </summary>
    private void refashElementAttributes()
    {
        // All four labels of the element attribute panel are blanked until an item is selected.
        ElementAttribute.ElementName.text = string.Empty;
        ElementAttribute.ElementLevel.text = string.Empty;
        ElementAttribute.ElementAttribute.text = string.Empty;
        ElementAttribute.ElementAttributeAddition.text = string.Empty;
    }

    #endregion
}
