/*
 * Holds the partner panel's view state: widgets set in the inspector and grouped by tab and
 * sub-panel, lists filled at run time, and the selection fields the panel's other parts read and
 * write. Awake builds the item slots and skill lists once, then closes the skill and link details.
 * It routes drags on the three model views to their handlers and binds a press handler to every
 * level-up slot's use button. A press arms NextPressTime and UpLevelAction and levels up once
 * straight away, and a release goes to OnPressUpLevel(false). ShowLoadObj shows the load mask
 * briefly, then takes LoadCallBack and runs it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.game.data.bean;

/// <summary>
/// The part of the partner panel that holds its view: the widgets, item lists and selections the
/// other parts use, set from the panel's view, and the set-up that builds the item slots once.
/// </summary>
public partial class Pad_Partner : PadBase
{
    #region 视图
    //背景
    public UITexture MainBg;
    public UITexture PartnerSkillBg;
    public UITexture Lay;
    public UITexture Possessedbg;

    //页签：伙伴 附体 图鉴
    public UIToggle[] toggles = new UIToggle[0];
    /// <summary>
    /// Starts as an empty array, not null, so a loop over it before the inspector fills it sees a
    /// length of 0 and does nothing.
    /// </summary>
    public GameObject[] Panels = new GameObject[0];
    public GameObject NonePartnerTips;
    public GameObject LoadObj;
    public GameObject SelectSprite;

    //伙伴列表
    public GameObject PartnerItem;
    public UIGrid PartnersGrid;
    public GameObject PartnerStarItem;
    public UIGrid PartnerStarGrid;
    public GameObject PartnerSkillsMainItem;
    public UIGrid PartnerSkillsMainGrid;

    //伙伴属性
    public UILabel LevelBarShow;
    public UISlider LevelSlider;
    public UILabel PartnerName;
    public UILabel PartnerFightPoint;
    public UILabel PartnerLevel;
    public UILabel PartnerAttribute;
    public UILabel PartnerItemQuality;
    public UILabel Power;
    public UILabel Physique;
    public UILabel Spirit;
    public UILabel Agile;
    public UILabel MAXLife;
    public UILabel Attack;
    public UILabel Def;
    public UILabel SkillAttack;
    public UILabel SkillDef;
    public UILabel Hit;
    public UILabel Dodge;
    public UILabel SkillCrit;
    public UILabel Crit;
    public UILabel AttackQual;
    public UILabel DefQual;
    public UILabel LifeQual;
    public UILabel AccurateQual;
    public UILabel SpiritQual;
    public UILabel BurstQual;
    public GameObject FightAttributes;
    public GameObject Qualification;
    public UIButton OnFightBtn;
    public UILabel OnFightBtnLabel;
    public GameObject SkillRed;
    public GameObject QualificRed;
    /// <summary>
    /// Awake registers a drag handler on this model's game object, so it must be assigned before
    /// the panel wakes; partnerIlluMianModel and partnerIlluGrowthModel are needed in the same way.
    /// </summary>
    public GuiModelBag partnerMainModel;

    //改名
    public GameObject ChangeNamePanel;

    //羁绊
    public GameObject PartnerSkillLinkPanel;
    public GameObject PartnerSkillLinkPanelbg;
    public List<UILabel> PartnerSkillLinkShow = new List<UILabel>();

    //升级
    public GameObject PartnerLevelUpPanel;
    public PartnerItem PartnerLevelUpItem = new PartnerItem();
    public UILabel PartnerLevelUpSliderShow;
    public UISlider PartnerLevelUpSlider;
    public UILabel PartnerLevelUpNowLevel;
    public UILabel PartnerLevelupTips;
    /// <summary>
    /// Awake reads UseBtn on every element, so each entry needs its button set; an empty array
    /// simply binds no press handlers.
    /// </summary>
    public PartnerUpLevelNeeds[] PartnerLevelUpNeeds = new PartnerUpLevelNeeds[0];

    //资质
    public GameObject PartnerUpQualificPanel;
    public UILabel NowQualificLevel;
    public UILabel NextQualificLevel;
    public UILabel QualificValue;
    public UILabel NowLevelQualificAdd;
    public UILabel NextLevelQualificAdd;
    public UILabel SuccessRate;
    public GameObject UpSavvyNeeds;
    public GameObject MaxLvlLab;
    public UIButton UpQualificBtn;
    public GuiBagItem UpQualificNeed;

    //技能
    public GameObject PartnerSkillPanel;
    public Transform PartnerSkillsBg;
    public PartnerSkillItem PartnerSkillsLearnedItem = new PartnerSkillItem();
    public GameObject PartnerRecommondSkillPanel;
    public UIGrid PartnerRecommondGrid;
    public GameObject SkillInfoShow;
    public GameObject SkillInfoShowBg;
    public UILabel SkillName;
    public UILabel SkillDes;

    //技能学习
    public GameObject SkillLearnPanel;
    public GameObject PartnerSkill;
    public UIGrid SkillLearnGrid;
    public PartnerSkillItem NowSelectLearnSkill = new PartnerSkillItem();
    public UIButton LearnSkillBtn;
    public GuiBagItem SkillLearnNeedItem;
    public GameObject SkillTypeTips;
    public UILabel SkillLearnName;
    public UILabel SkillLearnType;
    public UILabel SkillLearnBase;
    public UILabel SkillLearnDes;
    public UILabel SkillLearnCD;

    //技能升级
    public GameObject SkillUpgradePanel;
    public PartnerSkillItem NowSelectUpgradeSkill = new PartnerSkillItem();
    public UIButton UpgradeSkillBtn;
    public GuiBagItem SkillUpgradeNeedItem;
    public UILabel SkillUpgradeName;
    public UILabel SkillUpgradeType;
    public UILabel SkillUpgradeDes;

    //附体（法阵）
    public List<UIButton> MagicArrayBtn = new List<UIButton>();
    public GameObject SelectMagicArraySprite;
    public PossessedElementItem NowPossessedPartner = new PossessedElementItem();
    public List<PossessedElementItem> PossessedElement = new List<PossessedElementItem>();
    public UILabel PossessedFightPoint;
    public UILabel PossessedMaxLife;
    public UILabel PossessedAttack;
    public UILabel PossessedDef;
    public UILabel PossessedHit;
    public UILabel PossessedDodge;
    public UILabel PossessedCritHurtAdd;
    public UILabel PossessedHurtAdd;
    public UILabel PossessedHurtMinus;
    public UILabel PossessedSkillAttack;
    public UILabel PossessedSkillDef;

    //附体伙伴选择
    public GameObject PossessedPanel;
    public GameObject PossessedPartner;
    public UIGrid ShowPartnerGrid;
    public GameObject PossessedSelectSprite;
    public UIButton PossessedBtn;
    public UILabel PossessedBtnLabel;
    public UILabel NowPossessedPartnerFightNum;
    public PossessedElementAttribute ElementAttribute = new PossessedElementAttribute();

    //镶嵌
    public GameObject ElementMosaicPanel;
    public GameObject MosaicElementItem;
    public UIGrid ElementMosaicPanelGrid;
    public PossessedElementItem NowSelectMosaicElement = new PossessedElementItem();
    public UISprite ShowSelectElement;
    public UILabel ElementName;
    public UILabel ElementDes;
    public UIButton MosaicBtn;

    //元素升级
    public GameObject ElementUpgradePanel;
    public PossessedElementItem NowUpgradeElement = new PossessedElementItem();
    public UILabel ElementNowLevel;
    public UILabel ElementNextLevel;
    public UILabel ElementNowLevelValue;
    public UILabel ElementNextLevelValue;
    public UILabel UpgradeElementName;
    public UILabel UpgradeElementAdditonName;
    public UIButton UpgradeElementBtn;
    public GuiBagItem UpgradeElementNeed;

    //图鉴
    public GameObject IlluPartner;
    public UIGrid IlluPartnerGrid;
    public GameObject IlluPartnerSkillsMainItem;
    public UIGrid IlluPartnerSkillsMainGrid;
    public UIGrid IlluPartnerSkillsGrowthMainGrid;
    public UILabel IlluPartnerItemQuality;
    public UILabel IlluPartnerAttribute;
    public UILabel IlluPartnerBaseQualific;
    public UILabel IlluPartnerName;
    public UILabel IlluPartnerTakeLevel;
    public UILabel IlluPartnerTakeGrowthLevel;
    public GuiModelBag partnerIlluMianModel;
    public GuiModelBag partnerIlluGrowthModel;
    public PartnerBigModel bigModel;

    //命查询
    public GameObject GrowthQueryPanel;
    public UIToggle ShowFirstToggle;
    public UILabel QualificValueMin;
    public UILabel QualificValueMax;
    public UILabel StarMin;
    public UILabel StarMax;

    /// <summary>
    /// 技能环的半径
    /// </summary>
    public double Radius;
    #endregion

    #region 运行时生成的列表
    /// <summary>
    /// These lists start empty rather than null, so readers can iterate them before anything is
    /// added.
    /// </summary>
    public List<PartnerItem> Partners = new List<PartnerItem>();
    public List<PartnerItem> IlluPartners = new List<PartnerItem>();
    public List<GameObject> Stars = new List<GameObject>();
    public List<PartnerSkillItem> LearnedSkillsMainPanel = new List<PartnerSkillItem>();
    public List<PartnerSkillItem> IlluPartnerSkillList = new List<PartnerSkillItem>();
    public List<PartnerSkillItem> IlluPartnerSkillGrowthList = new List<PartnerSkillItem>();
    public List<PartnerSkillItem> PartnerLearnedSkills = new List<PartnerSkillItem>();
    public List<PartnerSkillItem> PartnerRecommondSkills = new List<PartnerSkillItem>();
    public List<PartnerSkillItem> PartnerSkillList = new List<PartnerSkillItem>();
    public List<PossessedElementItem> PossessedPartners = new List<PossessedElementItem>();
    public List<PossessedElementItem> MosaicElementItemList = new List<PossessedElementItem>();
    public GameObject SkillItemSelectSprite;
    public GameObject MosaicElementSelectSprite;
    private UIDragRotation _dragRotateMian;
    private UIDragRotation _dragRotateIlluMain;
    private UIDragRotation _dragRotateIlluGrowth;
    #endregion

    #region 当前选择
    /// <summary>
    /// This part never sets it, so readers must allow for no selection yet.
    /// </summary>
    public PartnerData NowSelectPartnerData;
    public PartnerData NowSelectIlluPartnerData;
    /// <summary>
    /// 命查询用的临时数据，按星级重新计算资质
    /// </summary>
    public PartnerData IlluPartnerData = new PartnerData();
    /// <summary>
    /// 附体面板计算加成用的临时法阵
    /// </summary>
    public MagicArray MagicArrayModle = new MagicArray();
    public skillsInfo NowSelectPartnerLearnSkill;
    public T_base_item MagicElementItem;
    public List<int> showSkillList = new List<int>();
    public List<int> PartnerLearnedAutoSkillList = new List<int>();
    public List<int> PartnerLearnedAutoGrowthSkillList = new List<int>();

    public int NowSelectPartnerIndex;
    public int NowSelectElementIndex;
    public int NowSelectSkillPosIndex;
    public int UseLevelUpItemIndex;
    /// <summary>
    /// 携带的伙伴数量（由Pad_PartnerData设置）
    /// </summary>
    public int PartnerCarryNum;
    public int CurrentSelectToggle;
    public int currentCount;
    public int IlluPartnerCurrentCount;
    public int PossessedPartnerCurrentCount;
    public int limitlevel;

    public float NowSelectPartnerTime;
    public bool startRelivetimeCount;
    public bool isSend;
    public bool isOnFuTiPanel;

    /// <summary>
    /// Starts as an empty string, not null, so string operations on it work before any rename
    /// without a null check.
    /// </summary>
    public string NewName = string.Empty;
    public string HelpInfoStr = string.Empty;
    public string HelpTip = string.Empty;
    public string HelpTips = string.Empty;

    public double anglePerItem;
    public double offsetangle;

    //长按升级：间隔从PressSpeed开始每次减PressAddSpeed，最低PressFinalSpeed
    public bool UpLevelBtnPress;
    /// <summary>
    /// With these defaults and the rule above, the repeat intervals run 0.5, 0.4, 0.3 and 0.2 s,
    /// and 0.1 s from the fifth on, since the floor is reached after four steps.
    /// </summary>
    public float PressSpeed = 0.5f;
    public float PressAddSpeed = 0.1f;
    public float PressFinalSpeed = 0.1f;
    /// <summary>
    /// Set to Time.time when a use button goes down, so repeat timing is measured from that press.
    /// </summary>
    public float NextPressTime;
    /// <summary>
    /// Each press replaces it with a closure for the pressed slot; the release handler in Awake
    /// does not clear it but calls OnPressUpLevel(false).
    /// </summary>
    public Action UpLevelAction;

    /// <summary>
    /// ShowLoadObj takes it and clears the field, so a callback that is set runs at most once.
    /// </summary>
    public Action LoadCallBack;
    #endregion

    protected override void Awake()
    {
        base.Awake();
        // The slot and skill-item building runs here once, because Unity calls Awake once per
        // component; the detail views are closed only after these lists exist.
        AddPartnerItems();
        AddPartnerStars();
        AddPartnerSkillsMain();
        AllSkillLearnItem();
        InitRecommondSkill();
        SkillDetailsClose();
        SkillLinkDetailsClose();

        // UIEventListener.Get finds or adds the listener on each model object; assigning onDrag
        // replaces any earlier drag handler rather than adding to it.
        UIEventListener.Get(partnerMainModel.gameObject).onDrag = OnDragObjectMain;
        UIEventListener.Get(partnerIlluMianModel.gameObject).onDrag = OnDragObjectIlluMian;
        UIEventListener.Get(partnerIlluGrowthModel.gameObject).onDrag = OnDragObjectIlluGrowth;

        // Pressing a use button levels up once with that slot; holding it repeats (Update runs
        // UpLevelAction while UpLevelBtnPress is set); releasing it stops.
        for (int i = 0; i < PartnerLevelUpNeeds.Length; i++)
        {
            // Each closure captures a fresh string made on this pass. Capturing the for variable i
            // instead would share one variable across passes, so with 3 slots every button would
            // pass "3".
            string index = i.ToString();
            // onPress is assigned, not added to, so this handler replaces any press handler
            // already on the button.
            UIEventListener.Get(PartnerLevelUpNeeds[i].UseBtn.gameObject).onPress = (go, isPress) =>
            {
                if (isPress)
                {
                    NextPressTime = Time.time;
                    UpLevelAction = () => OnPartnerUpgradeBtnClick(index);
                    // The first level-up happens on the press itself, so a short tap still counts
                    // once even if the button is released before any repeat.
                    OnPartnerUpgradeBtnClick(index);
                }
                else
                {
                    OnPressUpLevel(false);
                }
            };
        }
    }

    /// <summary>
    /// 伙伴模型的显示设置：该背包ID的伙伴数据，不在携带中时为null
    /// </summary>
    public PartnerData GetCurPartnerRoleSet(int PlayerBackpackID)
    {
        // TryGetValue writes the default null on a miss, so a missing key returns null and the
        // bool result is not needed.
        PartnerData partnerData = null;
        // Looks the partner up by the backpack id that was passed in, in the dictionary held by
        // PadDataManager._partnerData.
        PadDataManager._partnerData._dicAllPartnerData.TryGetValue(PlayerBackpackID, out partnerData);
        return partnerData;
    }

    /// <summary>
    /// 加载遮罩：显示片刻后隐藏并执行回调
    /// </summary>
    public IEnumerator ShowLoadObj()
    {
        // The mask is shown even when no callback is pending.
        LoadObj.SetActive(true);
        // WaitForSeconds counts scaled time, so with Time.timeScale at 0 the mask stays up and the
        // callback waits.
        yield return new WaitForSeconds(0.2f);
        LoadObj.SetActive(false);
        // The callback is copied and the field cleared before it runs. This way it fires only
        // once, and a callback that sets a new LoadCallBack is not wiped afterwards.
        Action callBack = LoadCallBack;
        LoadCallBack = null;
        if (callBack != null)
        {
            callBack();
        }
    }
}
