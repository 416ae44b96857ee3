/*
 * Runs the partner pad's per-frame logic: a revive countdown for the selected partner and a
 * long-press repeat for levelling up. It also shows a skill detail popup built from table text and
 * rotates preview models when they are dragged. Icons load through the shared GUIManager instance,
 * and the pad cleans up its subpanels and resources when it is disabled or destroyed. Serializable
 * holder classes bind inspector UI references to partner list entries, level-up materials, skills
 * and possessed elements. The countdown writes the same revived state into the selected data, the
 * cached partner dictionary and the equipment pack index, so those three stay in step.
 */
using System;
using UnityEngine;
using com.game.data.bean;
using Google.Protobuf;
using System.Linq;
using Object = UnityEngine.Object;

public partial class Pad_Partner : PadBase
{
    /// <summary>
    /// The revive countdown and the long-press repeat are independent; both are checked every
    /// frame.
    /// </summary>
    public void Update()
    {
        if (startRelivetimeCount)
        {
            if (NowSelectPartnerData.PartnerReliveTimeCount != null)
            {
                // The countdown reads the remaining time from the partner's timer. While time is
                // left, the fight button stays disabled and its label shows the death text plus
                // whole seconds, so 12.7 is shown as 12.
                NowSelectPartnerTime = NowSelectPartnerData.PartnerReliveTimeCount.GetLeftTime();
                //是否处于死亡
                OnFightBtn.isEnabled = false;
                OnFightBtnLabel.text = string.Format("{0}{1}", SystemManager.database.GetLanguagePark("partner", "death"), (uint)NowSelectPartnerTime);
                if (NowSelectPartnerTime <= 0)
                {
                    // The flag is set just before it is tested, so the reset block runs on the
                    // first frame the remaining time reaches zero.
                    isSend = true;
                    if (isSend)
                    {
                        // The dictionary and pack indexers throw if PlayerBackpackID is not a key
                        // in them. Clearing startRelivetimeCount at the end stops the reset from
                        // running again.
                        NowSelectPartnerData.PartnerState = 0;
                        NowSelectPartnerData.PartnerReliveTime = 0;
                        PadDataManager._partnerData._dicAllPartnerData[NowSelectPartnerData.PlayerBackpackID].PartnerState = 0;
                        PadDataManager._partnerData._dicAllPartnerData[NowSelectPartnerData.PlayerBackpackID].PartnerReliveTime = 0;
                        PlayerManager.bagPacks.EquipmentPackIndexs[NowSelectPartnerData.PlayerBackpackID].PartnerFightStatus = 0;
                        PlayerManager.bagPacks.EquipmentPackIndexs[NowSelectPartnerData.PlayerBackpackID].PartnerReliveTime = 0;
                        OnFightBtn.isEnabled = true;
                        OnFightBtnLabel.text = SystemManager.database.GetLanguagePark("partner", "gofight");
                        Partners[NowSelectPartnerIndex].New.SetActive(false);
                        isSend = false;
                        startRelivetimeCount = false;
                    }
                  
                }
               
            }
        }
        // Each time the action fires, the repeat interval shrinks by PressAddSpeed and never goes
        // below PressFinalSpeed. For example, with a step of 0.1 and a floor of 0.2, gaps go 0.5,
        // 0.4, 0.3, 0.2, 0.2.
        if (UpLevelBtnPress)
        {
            if (Time.time - NextPressTime >= PressSpeed)
            {
                PressSpeed -= PressAddSpeed;
                if (PressSpeed <= PressFinalSpeed)
                {
                    PressSpeed = PressFinalSpeed;
                }
                if (UpLevelAction != null)
                {
                    UpLevelAction();
                }
                this.NextPressTime = Time.time;
            }
        }
        else
        {
            // Releasing the button restores the 0.5 s interval and drops the action, so the next
            // press must assign UpLevelAction again.
            PressSpeed = 0.5f;
            UpLevelAction = null;
        }
    }
    public void OnSkillIconBtnClick(UISprite skillIcon, Transform Name)

    {

        GameManager.audioManager.PlayUIJMTY1();

        if (skillIcon.atlas == null)
        {
            return;
        }
        if (string.IsNullOrEmpty(skillIcon.spriteName))
        {
            return;
        }
        // The skill id is the second underscore-separated part of the sprite name, so "skill_1203"
        // gives 1203. A name with no underscore makes the index throw.
        int skillInfoId = skillIcon.spriteName.Split('_')[1].ToInt();
        if (!PadDataManager._partnerData._dicAllPartnerSkillBooks.ContainsKey(skillInfoId))
        {
            return;
        }
        skillsInfo skillinfo = null;
        // Under the RecommondSkill parent, the popup shows the first entry of that skill book.
        // Elsewhere it uses the partner's learned skill, mapped through its ID to the skill table.
        if (Name.name != "RecommondSkill")
        {
            if (!NowSelectPartnerData._dicNowPartnerSkillID.ContainsKey(skillInfoId))
            {
                return;
            }
            PartnerSkill ps = NowSelectPartnerData._dicNowPartnerSkillID[skillInfoId];
            skillinfo = PadDataManager._partnerData._dicAllPartnerSkills[ps.ID];
        }
        else
        {
            skillinfo = PadDataManager._partnerData._dicAllPartnerSkillBooks[skillInfoId][0];
        }

        SkillInfoShow.SetActive(true);
        SkillName.text = skillinfo.name + "（" + skillinfo.sklvl + SystemManager.database.GetLanguagePark("partner", "level") + "）";
        var type = GetSkillType(skillinfo.SkillType);
        // Type 4 skills get no cooldown text. Skill_CD is divided by 1000 and shown with the
        // seconds unit.
        if (skillinfo.SkillType != 4)
        {
            type += "          CD:" + (skillinfo.Skill_CD / 1000) + "秒";
        }
        type += "\n";

        // The comma-separated ContentParam values fill the placeholders in Content. For example,
        // "{0} damage over {1}" with "120,3" becomes "120 damage over 3". string.Format throws if
        // Content refers to more placeholders than there are values.
        string[] skillArr = skillinfo.ContentParam.Split(',');
      
        string content = string.Format(skillinfo.Content, skillArr);

        SkillDes.text = type + content;
    }

    /// <summary>
    /// 技能类型
    /// </summary>
    /// <returns>The skill type.</returns>
    /// <param name="i">The index.</param>
    private string GetSkillType(int i)
    {
        var tse = string.Empty;
        // Type 4 uses the skilltype2 text and type 2 uses skilltype3. Any other value gives an
        // empty string.
        if (i == 1)
        {
            tse = SystemManager.database.GetLanguagePark("partner", "skilltype1");
        }
        else if (i == 4)
        {
            tse = SystemManager.database.GetLanguagePark("partner", "skilltype2");
        }
        else if (i == 2)
        {
            tse = SystemManager.database.GetLanguagePark("partner", "skilltype3");
        }
        return tse;
    }

    /// <summary>
    /// 点击技能默认关闭
    /// </summary>
    private void SkillDetailsClose()
    {
        var bg = UIEventListener.Get(SkillInfoShowBg.gameObject);
        // Assigning onClick replaces any earlier handler, so calling this again does not stack
        // listeners.
        bg.onClick = (o) =>
        {
            SkillInfoShow.SetActive(false);
        };
    }

    public void RefreshPartnerModel(int ModelStyle, GuiModelBag Model)
    {
        // The model is spawned under the GuiModelBag's own transform in the given style.
        Model.SpawnNuiModel(Model.transform, ModelStyle);
    }

    void OnDragObjectMain(GameObject go, Vector2 deltaPos)
    {
        // The rotation component is looked up on the model's first child and cached after the
        // first drag. It is added if absent, so later drags skip the lookup. GetChild(0) throws if
        // the model has no children yet.
        if (_dragRotateMian == null)
        {
            _dragRotateMian = partnerMainModel.transform.GetChild(0).GetComponent<UIDragRotation>();
            if (_dragRotateMian == null)
            {
                _dragRotateMian = partnerMainModel.transform.GetChild(0).gameObject.AddComponent<UIDragRotation>();
            }
        }
        if (_dragRotateMian != null)
            _dragRotateMian.OnDragObject(deltaPos);

    }

    void OnDragObjectIlluMian(GameObject go, Vector2 deltaPos)
    {
        // This does the same lazy lookup or add as the main model handler, but for the
        // illustration main model.
        if (_dragRotateIlluMain == null)
        {
            _dragRotateIlluMain = partnerIlluMianModel.transform.GetChild(0).GetComponent<UIDragRotation>();
            if (_dragRotateIlluMain == null)
            {
                _dragRotateIlluMain = partnerIlluMianModel.transform.GetChild(0).gameObject.AddComponent<UIDragRotation>();
            }
        }
        if (_dragRotateIlluMain != null)
            _dragRotateIlluMain.OnDragObject(deltaPos);

    }

    void OnDragObjectIlluGrowth(GameObject go, Vector2 deltaPos)
    {
        // This does the same lazy lookup or add, but for the illustration growth model.
        if (_dragRotateIlluGrowth == null)
        {
            _dragRotateIlluGrowth = partnerIlluGrowthModel.transform.GetChild(0).GetComponent<UIDragRotation>();
            if (_dragRotateIlluGrowth == null)
            {
                _dragRotateIlluGrowth = partnerIlluGrowthModel.transform.GetChild(0).gameObject.AddComponent<UIDragRotation>();
            }
        }
        if (_dragRotateIlluGrowth != null)
            _dragRotateIlluGrowth.OnDragObject(deltaPos);

    }

    public void LoadIcon(string typeName, string icon, UISprite sprite)
    {
        if (!string.IsNullOrEmpty(icon))
        {
            // An icon that already contains an underscore is used as the full texture name.
            // Otherwise typeName is prefixed, so "equip" and "1001" give "equip_1001". Nothing
            // loads when the icon is empty or GUIManager.Instance is null.
            if (icon.Contains("_") && GUIManager.Instance != null)
            {
                GUIManager.Instance._LoadTexture(icon, sprite);
            }
            else if (!string.IsNullOrEmpty(typeName) && GUIManager.Instance != null)
            {
                GUIManager.Instance._LoadTexture(string.Format("{0}_{1}", typeName, icon), sprite);
            }
        }
    }
    /// <summary>
    /// 得到伙伴是否上阵标记
    /// </summary>
    /// <param name="playerbackPackId_"></param>
    /// <returns></returns>
    private int GetLocation(int playerbackPackId_)
    {
        // Returns 2 for the equipment pack, 1 for the bag and -1 for neither. The equipment pack
        // is checked first, so an id in both returns 2.
        if (PlayerManager.bagPacks.EquipmentPackIndexs.ContainsKey(playerbackPackId_))
        {
            return 2;
        }
        if (PlayerManager.bagPacks.BagItemPackIndexs.ContainsKey(playerbackPackId_))
        {
            return 1;
        }
        return -1;
    }


   


    public void Close()
    {
         // The selection and the new-partner id are cleared before the pad is hidden.
         NowSelectPartnerData = null;
        //当前未解锁伙伴ID（用作判定设置新模式）
        PadDataManager._partnerData.newPartnerBackpackID = 0;
        ShowPad(false);
    }

    protected override void OnDisable()
    {
        base.OnDisable();
        // The two background objects are unloaded by name each time the pad is disabled.
        LuaHelper.UnloadObject("MainBg", false);
        LuaHelper.UnloadObject("PartnerSkillBg", false);
        //即时关闭隐藏相关子面板,不然打开会直接显示出来
        ChangeNamePanel.SetActive(false);
        PartnerLevelUpPanel.SetActive(false);
        PartnerUpQualificPanel.SetActive(false);
        PartnerSkillPanel.SetActive(false);
        SkillLearnPanel.SetActive(false);
        SkillUpgradePanel.SetActive(false);
        PossessedPanel.SetActive(false);
        ElementMosaicPanel.SetActive(false);
        ElementUpgradePanel.SetActive(false);
        GrowthQueryPanel.SetActive(false);

        // The main model is turned back on here while every subpanel above is turned off.
        partnerMainModel.gameObject.SetActive(true);

        StopLoadObj();

    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // The static reference is cleared so PartnerItem.SetPartnerItemInfo skips icon loading
        // once the pad is gone.
        GUIManager._Pad_Partner = null;
    }
}

/// <summary>
/// 伙伴数据Item
/// </summary>
[Serializable]
public class PartnerItem
{
    /// <summary>
    /// keyIndex, PlayerBackpackID and PartnerID identify the entry. They are zeroed by
    /// SetDefaultShow and filled by SetPartnerItemInfo.
    /// </summary>
    public int keyIndex = 0;
    public int PartnerID;
    public int PlayerBackpackID;

    public GameObject New;//新标志
    public UISprite Qual;//品阶
    public UISprite SubScript;//角标
    public UISprite ICON;//头像
    public GameObject Lock;//解锁标志
    public UIButton PartnerBtn;//按钮
    public void SetDefaultShow()
    {
        // This resets an entry to empty: its ids become 0, the quality frame and New marker are
        // hidden, and the icon sprite name is cleared.
        keyIndex = 0;
        PlayerBackpackID = 0;
        PartnerID = 0;
        Qual.gameObject.SetActive(false);
        New.gameObject.SetActive(false);
        ICON.spriteName = string.Empty;
    }
    public void SetPartnerItemInfo(int keyIndex, int PlayerBackpackID, int PartnerID, int starNum, string icon)
    {
        this.keyIndex = keyIndex;
        this.PlayerBackpackID = PlayerBackpackID;
        this.PartnerID = PartnerID;
        Qual.gameObject.SetActive(true);
        
            // The icon is loaded with the "equip" prefix only while the pad instance exists.
            if(GUIManager._Pad_Partner!=null)
            GUIManager._Pad_Partner.LoadIcon("equip", icon, ICON);
           

        // The star count picks the frame: 1–3 blue, 4–6 yellow, 7–9 purple, so 5 stars gives
        // yellow. Any other value, including 0, hides the frame it just showed.
        if (starNum >= 1 && starNum <= 3)
        {
            Qual.spriteName = "品质框/蓝色框";

        }
        else if (starNum >= 4 && starNum <= 6)
        {
            Qual.spriteName = "品质框/黄色框";
        }
        else if (starNum >= 7 && starNum <= 9)
        {
            Qual.spriteName = "品质框/紫色框";

        }
        else
        {
            Qual.gameObject.SetActive(false);
            return;
        }
    }

}

/// <summary>
/// 伙伴升级所需材料,元素升级
/// </summary>
[Serializable]
public class PartnerUpLevelNeeds
{
    /// <summary>
    /// This holds one material slot for partner or element level-up, linked to an item by backpack
    /// id.
    /// </summary>
    public int PlayerBackpackID;
    /// <summary>
    /// 升级所需道具或货币图标
    /// </summary>
    public GuiBagItem NeedItem;
    /// <summary>
    /// 不可升级提示Label
    /// </summary>
    public UILabel Tips;
    public UIButton UseBtn;
}


/// <summary>
/// 伙伴技能Item
/// </summary>
[Serializable]
public class PartnerSkillItem
{
    /// <summary>
    /// PartnerBaseSkillID keys the skill book table, while PartnerSkillID keys the player's learned
    /// skill, as in the popup lookup above.
    /// </summary>
    public int keyIndex = 0;
    public int PartnerBaseSkillID;//伙伴技能书ID（基础表ID）
    public int PartnerSkillID;//伙伴技能ID（玩家表ID）
    public int PartnerSkillLevel;//技能等级
    public int PlayerBackpackID;//玩家背包ID
    public UIButton PartnerSkillItemBtn;//技能按钮
    public UISprite SkillIcon;
    public GameObject SkillBg;
    public UIButton PlusSkillBtn;
    public UILabel SkillLevel;
    public UILabel NotOpenTips;
    public GameObject SkillMask;
    //技能名字
    public string Name;
    //技能描述
    public string Content;
}


/// <summary>
/// 附体元素Item
/// </summary>
[Serializable]
public class PossessedElementItem
{
    /// <summary>
    /// This describes one possessed-element slot: the gem's item info, level and backpack id, plus
    /// flags for whether it is filled, in fight or in equipment.
    /// </summary>
    public int keyIndex = 0;
    public int PartnerID;//伙伴ID
    public int Type;
    public int PossessedPos;//附体位置
    public T_base_item MagicElementItemInfo;//附体宝石类型
    public int PossessedItemLevel;//附体宝石等级
    public int PlayerBackpackID;//附体的宝石背包ID
    public bool isPossessed;//是否有附体
    public bool isOnFight;//正在出战
    public bool isInEquip;//附体是否在装备中
    public UIButton ElementItemBtn;
    public UISprite ElementIcon;
    public UIButton PlusElementBtn;
    public UILabel ElementLevel;
    public GameObject ElementMask;
    public UILabel ElementMaskName;
}

/// <summary>
/// 附体属性
/// </summary>
[Serializable]
public class PossessedElementAttribute
{ 
    /// <summary>
    /// These are the labels for one element's name, level, attribute and attribute bonus in the
    /// possessed attribute list.
    /// </summary>
    public UILabel ElementName;
    public UILabel ElementLevel;
    public UILabel ElementAttribute;
    public UILabel ElementAttributeAddition;
}
