/*
 * Drives the equipment-work pad. A column of left toggles switches among the strengthen, compose,
 * wash and gem-inlay panels. On the strengthen, wash and gem tabs, an Equip/Bag button pair fills
 * one shared, grow-only list of BuildEquipItem rows from the matching PadDataManager._buildEquip
 * dictionary. Selecting a row, by hand or automatically for row 0, stores its index in
 * NowSelectIndex and copies its BagItem into the tab's large display slot; texts, costs and rates
 * then come from LoadConfigManager tables. The compose tab is driven instead by the page and type
 * popups and its own StoneLevelShow rows. Action buttons check local stock and money, sometimes
 * behind confirmation dialogs, and send requests through CServicesBlackSmith; public refresh
 * methods such as SetStrengthenPanelByBageItem, setPreViewEqupWashList and OnInlayHoleMsgReturn
 * write a changed BagItem back into the row at NowSelectIndex, so that index must still name the
 * affected row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using UnityEngine;
using com.game.data.bean;
using Com.Message;

public class Pad_BuildEquip : PadBase
{
    /// <summary>
    /// Grid that lays out the left toggles. CheckToggleShow sets repositionNow after it shows or
    /// hides toggles, so the toggles that stay visible close up with no gaps.
    /// </summary>
    public UIGrid toggleGrid;

    /// <summary>
    /// 左侧功能列表Toggle
    /// 0强化      1炼制       2洗练      3宝石镶嵌     4宝石合成      5斩魔刀 
    /// </summary>
    public UIToggle[] toggles;

    // 当前所在功能列表
    /// <summary>
    ///     0强化      1炼制       2洗练      3宝石镶嵌     4宝石合成      5斩魔刀 
    /// </summary>
    int CurrentSelectToggle;

    // 指定主界面时选中的toggle
    int linktoggle;

    /// <summary>
    /// 三个Panel(强化、打造、洗练)
    /// 0强化      1打造       2洗练      3宝石镶嵌     4宝石合成      5空
    /// </summary>
    public GameObject[] Panels;

    /// <summary>
    /// 各功能页签上的红点
    /// </summary>
    public GameObject[] RedMasksOnBuildEquip;

    //EquipStrengthen
    [Header("//强化-----------------start----------------//")]
    /// <summary>
    /// 装备列表项
    /// </summary>
    public List<BuildEquipItem> BuildEquipItems;

    /// <summary>
    /// 装备列表项 游戏物体
    /// </summary>
    public GameObject BuildEuqipObj;

    /// <summary>
    /// 装备列表 Grid
    /// </summary>
    public UIGrid BuildEuqipGrid;

    /// <summary>
    /// 装备列表中点击选中后顶层显示的高亮装备
    /// </summary>
    public GuiBagItem EquipForStrengthen;

    /// <summary>
    /// 装备列表中点击选中后刷新到icon项中，在此添加一个背景表示选中
    /// </summary>
    public UISprite EquipItemCheckOnMask;

    /// <summary>
    /// 成功率进度条
    /// </summary>
    public UISlider SuccessRateProgressBar;

    /// <summary>
    /// 成功率数值
    /// </summary>
    public UILabel SuccessRatelabel;

    /// <summary>
    /// 装备当前等级
    /// </summary>
    public UILabel EquipLevelNow;

    /// <summary>
    /// 装备下一等级
    /// </summary>
    public UILabel EquipLevelNext;

    /// <summary>
    /// 当前所有属性
    /// </summary>
    public UILabel AllAttributesNow;

    /// <summary>
    /// 强化后属性
    /// </summary>
    public UILabel AllAttributesNext;

    /// <summary>
    /// 强化说明
    /// </summary>
    public UILabel Description1;

    /// <summary>
    /// 当前战力
    /// </summary>
    public UILabel AllCombatEffectivenessNow;

    /// <summary>
    /// 下一战力
    /// </summary>
    public UILabel AllCombatEffectivenessNext;

    /// <summary>
    /// 觉醒属性
    /// </summary>
    public UILabel AwakeningBouns;

    /// <summary>
    /// 下一等级觉醒属性
    /// </summary>
    public UILabel AwakeningBouns2;

    /// <summary>
    /// 箭头图片
    /// </summary>
    public GameObject AwakeningArrow;

    /// <summary>
    /// 消耗显示框
    /// </summary>
    public GameObject StrengthenNeed;

    /// <summary>
    /// 装备显示区域
    /// </summary>
    public GameObject StrengthenShowInfoPanel;

    /// <summary>
    /// 装备项面板
    /// </summary>
    public GameObject EquipUpgradeDetails;

    /// <summary>
    /// 属性加成项Grid
    /// </summary>
    public UIGrid EquipUpgradeDetailsGrid;

    /// <summary>
    /// 属性加成项,单项模板
    /// </summary>
    public GameObject DetailsTemp;

    /// <summary>
    /// 属性加成项,背景面板
    /// </summary>
    public UISprite DetailsBackBoard;

    /// <summary>
    /// 加成详情集合
    /// </summary>
    public List<ShowEachDetails> DetailInfos;

    /// <summary>
    /// 强化界面主干
    /// </summary>
    public GameObject StrengthenContent;

    /// <summary>
    /// 强化/打造  显示信息Panel
    /// </summary>
    public GameObject[] EquipPanel;

    /// <summary>
    ///选项选中
    /// </summary>
    public GameObject[] CheckOn;

    /// <summary>
    ///大背景
    /// </summary>
    public UITexture TextureMainBg;

    /// <summary>
    ///圆形大背景
    /// </summary>
    public UITexture TextureCircleStrengthen;
    /// <summary>
    /// Like TextureCircleStrengthen, this texture and TextureCircle_Wash below are filled by
    /// asynchronous loads in OnEnable and unloaded by resource name in OnDisable. They can stay
    /// empty for a moment after the pad opens.
    /// </summary>
    public UITexture TextureCircleBuild;
    public UITexture TextureCircle_Wash;

    /// <summary>
    /// Index into BuildEquipItems of the selected row. Every click handler parses it back from the
    /// row GameObject's name, which AddBuildEquipItem sets to the list count at creation, so a
    /// row's name always equals its list index.
    /// </summary>
    private int NowSelectIndex;

    /// <summary>
    /// 是否选中装备
    /// </summary>
    private bool isSelectEquip = true;

    /// <summary>
    /// 穿戴装备数量
    /// </summary>
    public int EquipWearedNum;

    /// <summary>
    /// 装备名字(主要用来判断装备的显示类型:武器、防具、饰品-- 需要对应T_base_equipment_alt表 )
    /// </summary>
    protected string equipNameStr = String.Empty;

    /// <summary>
    /// 强化材料
    /// </summary>
    private string _strengMaterNeed = string.Empty;

    /// <summary>
    /// 是否为最大强化等级
    /// </summary>
    private bool isStrengMaxLevel;

    /// <summary>
    /// 装备显示数量
    /// </summary>
    private int currentCount;

    /// <summary>
    /// 第一次打开装备强化界面
    /// </summary>
    private bool isFistOn = true;

    /// <summary>
    /// 觉醒按钮
    /// </summary>
    public UIButton AwakingBtn;

    /// <summary>
    /// 觉醒属性界面背景按钮
    /// </summary>
    public GameObject AwakingPanelBG;

    /// <summary>
    /// 觉醒属性界面
    /// </summary>
    public GameObject AwakingPanel;

    /// <summary>
    /// 觉醒属性项模板
    /// </summary>
    public GameObject AwakingItem;

    /// <summary>
    /// 觉醒属性项Grid
    /// </summary>
    public UIGrid AwakingItemGrid;

    /// <summary>
    /// 觉醒属性项列表
    /// </summary>
    public List<ShowAwaking> AwakingItemList = new List<ShowAwaking>();

    /// <summary>
    /// 通用按钮
    /// </summary>
    public GameObject GeneralItemPanel;

    /// <summary>
    /// 装备按钮
    /// </summary>
    public UIButton EquipBtn;

    /// <summary>
    /// 背包按钮
    /// </summary>
    public UIButton BagBtn;

    /// <summary>
    /// OnClickCPBtn sets this to false so that the automatic first-row selection inside
    /// ShowBuildEquip plays no second click sound. The row handlers reset it to true instead of
    /// playing. If the list is empty, no row handler runs, and the next real click is also silent.
    /// </summary>
    private bool playmusic = true;

    #region //------------------洗练start---------------//
    /// <summary>
    /// 当前洗练的属性数量
    /// </summary>
    [Header("//------------------洗练start---------------//")]
    public int currentwashCnt = 0;

    /// <summary>
    /// 洗练选中的item
    /// </summary>
    public List<BuildEquipItem> WashEquipItems = new List<BuildEquipItem>();

    /// <summary>
    /// 现有洗练属性显示区域(数值)
    /// </summary>
    public List<ShowWashDetail> WashItemDetailList2 = new List<ShowWashDetail>();
    /// <summary>
    /// Number of pooled rows in WashItemDetailList2 under _uigrid2. UpdataNextDetail only raises
    /// it, and setNewEquDesc hides the pooled rows at or above the count it is asked to show.
    /// </summary>
    public int EquipDetailNums2 = 0;  // 当前的显示数量


    /// <summary>
    /// 洗练后属性显示区域
    /// </summary>
    public List<ShowWashDetail> WashItemDetailList1 = new List<ShowWashDetail>();
    /// <summary>
    /// Same role as EquipDetailNums2, for WashItemDetailList1 under _uigrid1, which is grown by
    /// UpdataCurEquDesc and filled by setCurEquDesc.
    /// </summary>
    public int EquipDetailNums1 = 0;  // 当前的显示数量


    /// <summary>
    /// 洗练按钮
    /// </summary>
    public UIButton WashBtn;

    /// <summary>
    /// 洗练按钮(还原界面)
    /// </summary>
    public UIButton WashRepalceBtn;

    /// <summary>
    /// 是否使用元宝
    /// </summary>
    public bool UseMoney = false;

    /// <summary>
    /// 洗练消耗物品名称
    /// </summary>
    public UILabel WashCostItemName;

    /// <summary>
    /// 查看洗练装备
    /// </summary>
    public GuiBagItem LookInfoWashItem;

    /// <summary>
    /// 洗练消耗物品
    /// </summary>
    public GuiBagItem WashCostItem;

    /// <summary>
    /// 洗练装备物体
    /// </summary>
    public GameObject WashEuqipObj;

    /// <summary>
    /// 洗练装备Grid
    /// </summary>
    public UIGrid WashEuqipGrid;

    /// <summary>
    /// 洗练装备展示窗口空间
    /// </summary>
    public GuiBagItem WashEuqipShowObj;

    /// <summary>
    /// 洗练装备消耗动态item展示窗口
    /// </summary>
    public GuiBagItem WashEuqipcostObj;

    /// <summary>
    /// 洗练装备二级界面
    /// </summary>
    public GameObject WashEuqipSecondPanel;

    /// <summary>
    /// 洗练按钮特效
    /// </summary>
    public UISpriteAnimation WashEffect1;
    /// <summary>
    /// setPreViewEqupWashList plays WashEffect1 when the returned item has no pending wash result
    /// (xilianProPreMsg is empty) and this one when it has one.
    /// </summary>
    public UISpriteAnimation WashEffect2;

    /// <summary>
    /// 洗练装备左侧“当前属性”转换
    /// </summary>
    public Transform equWashPanel1;

    /// <summary>
    /// 洗练装备右侧“还原前属性”
    /// </summary>
    public Transform equWashPanel2;

    /// <summary>
    /// 当前装备属性表格（当前值UIGrid）
    /// </summary>
    public UIGrid _uigrid1;

    /// <summary>
    /// 未洗内容ICON
    /// </summary>
    public UIGrid _uigrid2;

    /// <summary>
    /// 当前洗练描述
    /// </summary>
    public GameObject washList1;

    /// <summary>
    /// 洗练后描述（还原前描述）
    /// </summary>
    public GameObject washList2;

    /// <summary>
    /// 洗练后框（还原前框）
    /// </summary>
    public GameObject washPanelCostList;

    /// <summary>
    /// 元宝洗练
    /// </summary>
    public GameObject costItem;

    /// <summary>
    /// 物品洗练 
    /// </summary>
    public GameObject costMoney;

    /// <summary>
    /// 显示消耗物品/元宝相关数据
    /// </summary>
    public UILabel lable_Money;
    /// <summary>
    /// CheckItemOrMoney writes the DIAMOND cost here as the shop row's DIAMOND times CostItemNum.
    /// lable_Money shows the player's current yb next to it.
    /// </summary>
    public UILabel lable_cost;

    /// <summary>
    /// 洗练后、还原前 战斗力
    /// </summary>
    public UILabel combat_left;  //当前装备战力
    /// <summary>
    /// setCostItemShow hides this label while the item has no pending wash result, because there is
    /// then no second score to compare.
    /// </summary>
    public UILabel combat_right; //替换后当前装备战力

    /// <summary>
    /// 洗练后上升/下降标记位图片
    /// </summary>
    public UISprite FightPointChange;

    /// <summary>
    /// 洗练后四种类型文字属性显示(上升，下降)
    /// </summary>
    public UILabel WashShowChange;
    /// <summary>
    /// CostItemNum and HaveitemNum are copied from the chosen cost string and the bag count in
    /// setCostItemShow. OnClickSendWashEquMsgBtn branches on HaveitemNum &gt;= CostItemNum, so
    /// setCostItemShow must have run for the current item first.
    /// </summary>
    private int CostItemNum;
    private int HaveitemNum;
    /// <summary>
    /// Shop row id returned by getCostItemTpid for the matched xilian cost row. It prices a
    /// shortfall in DIAMOND through ShopContainer, and it is 0 when no cost row matched.
    /// </summary>
    private int CostItemShopId;
    /// <summary>
    /// 百分比属性
    /// </summary>
    public GameObject WashCommenAddBtn;
    /// <summary>
    /// AdditionPercent and AdditionPrePercent are fractions (ADDITION / 1000) for the current and
    /// pending wash property counts. They are set by OnClickWashEquipBtn only when a pending result
    /// exists, and the wash branch of OnShowDetailsBtnClick uses 1 plus each as its two rates.
    /// </summary>
    public float AdditionPercent = 0f;
    public float AdditionPrePercent = 0f;

    /// <summary>
    /// 洗练前后总属性
    /// </summary>
    public float WashAttr = 0f;
    /// <summary>
    /// WashAttr and PreWashAttr hold the item's score for its current and pending wash properties.
    /// A higher PreWashAttr turns on the up arrow and triggers the comparison dialog before a new
    /// wash is sent.
    /// </summary>
    public float PreWashAttr = 0f;

    /// <summary>
    /// One-based index of the '|' group in the cost row that getCostItemTpid picked. It is sent
    /// unchanged with the wash request.
    /// </summary>
    int washidx;
    /// <summary>
    /// "itemId,count" string picked by getCostItemTpid. When it is null, no cost row matched the
    /// item, and the wash cost widgets are left as they were.
    /// </summary>
    string cost;

    /// <summary>
    /// Assigned in the DIAMOND branch of OnClickSendWashEquMsgBtn to a callback that re-runs
    /// setCostItemShow through GUIManager._Pad_BuildEquip. This file only assigns it.
    /// </summary>
    public Action OnWashMoneyChange;
    #endregion 

    #region//------------------宝石begin--------------------

    /// <summary>
    /// 宝石选中的物体
    /// </summary>
    [Header("//------------------宝石begin--------------------")]
    public GameObject BaoshiEuqipObj;

    /// <summary>
    /// 宝石选中的物体的盛放UIGrid
    /// </summary>
    public UIGrid BaoshiEuqipGrid;
    /// <summary>
    /// 宝石选中的物体的展示区域
    /// </summary>
    public GuiBagItem BaoshiEuqipShowObj;

    /// <summary>
    /// 当前装备显示的宝石孔数量
    /// </summary>
    public int currentBaoshiCnt = 0;
    /// <summary>
    /// 宝石孔数量
    /// </summary>
    public int StoneCnts = 4;
    /// <summary>
    /// 宝石选中的item
    /// </summary>
    public List<BuildEquipItem> WashBaoshiEquipItems = new List<BuildEquipItem>();
    /// <summary>
    /// 当前可以镶嵌的所有宝石
    /// </summary>
    public List<stoneCanInlayList> canInlayStoneLists = new List<stoneCanInlayList>();
    int _selectGemId;
    /// <summary>
    /// 当前点击哪个打孔期的编号全局变量
    /// </summary>
    public int curSelectPos;

    /// <summary>
    /// 把装备的父物体上面的transform赋值这个对象
    /// </summary>
    public Transform Stones;

    /// <summary>
    /// 可镶嵌的宝石半径
    /// </summary>
    private int Radius = 150;

    /// <summary>
    /// 镶嵌宝石流程中当前装备
    /// </summary>
    public GuiBagItem NowInlayEquip;
    /// <summary>
    /// 按照item数量 把360平分，得到每一个item与item之间的角度
    /// </summary>
    public double anglePerItem;
    /// <summary>
    /// 偏移角度
    /// </summary>
    public double offsetangle;

    /// <summary>
    /// Rebuilt by initInlayHoleData from the item's BesetMsg. It maps a zero-based slot index
    /// (message key minus 1) to the message value, and a value of 0 marks an open hole with no gem.
    /// </summary>
    Dictionary<int, int> HoleDic = new Dictionary<int, int>();
    /// <summary>
    /// Pool of hole slots cloned from NowInlayEquip under Stones. Each clone is named after its
    /// list index, and curSelectPos indexes into this list.
    /// </summary>
    public List<GemStoneInLay> InlayHoleList = new List<GemStoneInLay>();
    /// <summary>
    /// 已有孔
    /// </summary>
    public int CurrentHoleNum;

    /// <summary>
    /// 宝石镶嵌选中对象标记
    /// </summary>
    public GameObject SelectHoleSprite;

    /// <summary>
    /// 可以镶嵌的宝石item数量
    /// </summary>
    public int CurrentGemShowNum = 0;
    /// <summary>
    /// 宝石展示区域Grid
    /// </summary>
    public UIGrid GemShowGrid;

    /// <summary>
    /// 宝石展示项
    /// </summary>
    public GameObject GemShowItem;

    /// <summary>
    /// 自动生成的Item集合
    /// </summary>
    public List<GemStoneShow> GemStoneShowList = new List<GemStoneShow>();

    /// <summary>
    /// 宝石展示区域
    /// </summary>
    public GameObject GemShowPanel;

    /// <summary>
    /// 宝石名字
    /// </summary>
    public UILabel GemShowName;
    public GameObject NoGemShow;

    /// <summary>
    /// 宝石展示界面子物体
    /// </summary>
    public GameObject GemPanelBg;
    #endregion 

    #region//-----**********----宝石升级begin(新版打造)-----********----//

    /// <summary>
    /// 打造页面筛选
    /// </summary>
    [Header("//-----**********----宝石升级begin(林舟新版打造)-----********----//")]
    public UIPopupList PageFiliter;

    /// <summary>
    /// 打造类型筛选
    /// </summary>
    public UIPopupList TypeFiliter;

    /// <summary>
    /// 当前选中的页面类型ID
    /// </summary>
    public int NowSelectPage;

    /// <summary>
    /// 当前选中的类型ID
    /// </summary>
    public int NowSelectType;

    /// <summary>
    /// 当前宝石可以合成的类型数量
    /// </summary>
    private int currentStoneLevelNum;

    /// <summary>
    /// 宝石合成项
    /// </summary>
    public GameObject StoneLevelItem;

    /// <summary>
    /// 宝石合成Grid
    /// </summary>
    public UIGrid StoneLevelGrid;

    /// <summary>
    /// 宝石合成 的显示列表
    /// </summary>
    public List<StoneLevelShow> StoneLevelList = new List<StoneLevelShow>();

    /// <summary>
    /// 宝石可选中
    /// </summary>
    public GameObject CheckOnFrame;

    /// <summary>
    /// 当前选中的宝石合成type,id
    /// </summary>
    public int CurrentSelectIndex;

    /// <summary>
    /// 当前选中的合成宝石
    /// </summary>
    public GuiBagItem TargetItem;

    /// <summary>
    /// 当前选中的合成宝石的名字
    /// </summary>
    public UILabel TargetItemName;


    /// <summary>
    /// 当前选中的合成所需的材料
    /// </summary>
    public GameObject ComposeNeed;

    /// <summary>
    /// 合成数量
    /// </summary>
    public UILabel ComposeNum;

    /// <summary>
    /// 是否显示背包存在所需的材料
    /// </summary>
    public bool IsShowBagStone;

    /// <summary>
    /// 给指定装备那个镶嵌的的材料数量
    /// </summary>
    private int SelectSourceItemNum;

    /// <summary>
    /// 是否合成时消耗绑定的宝石
    /// </summary>
    public bool UseStongToBnd;

    /// <summary>
    /// 消耗绑定宝石
    /// </summary>
    public GuiBagItem StongToBnd;

    /// <summary>
    /// 是否显示消耗宝石
    /// </summary>
    public GameObject ShowStoneItem;

    /// <summary>
    /// 合成需要的金钱
    /// </summary>
    public UILabel CostMoney;

    /// <summary>
    /// 合成成功后的显示属性说明
    /// </summary>
    public UILabel Des;

    /// <summary>
    /// 当前想合成的数量
    /// </summary>
    public int NeedComposeNum;

    /// <summary>
    /// 合成成功率
    /// </summary>
    public UILabel SucessRate;

    /// <summary>
    /// 是否使用钻石提高成功率
    /// </summary>
    public UILabel UseDim;

    /// <summary>
    /// UseDim是否有点击事件
    /// </summary>
    public bool UseDimForSuccess;

    /// <summary>
    /// 是否自动显示对于需要钻石
    /// </summary>
    public GameObject ShowDim;

    /// <summary>
    /// 合成数量选择器(选择多少个宝石进行宝石合成)
    /// </summary>
    public GameObject ComposeNumSelect;
    /// <summary>
    /// 宝石和炼制物显示
    /// </summary>
    public UILabel tips;

    /// <summary>
    /// 是否有绑定材料
    /// </summary>
    private bool HasBnd;

    /// <summary>
    /// 每个合成预览
    /// </summary>
    public GuiBagItem ShowBestItem;

    /// <summary>
    /// Rebuilt by CheckCanCompose on every compose attempt as pairs of backpack id and location, or
    /// of backpack id and 1 for slots shown only from config. The whole list is sent with the
    /// compose request.
    /// </summary>
    public List<obretix_wwIntIntMapMsg> NowComposeNeedItemList = new List<obretix_wwIntIntMapMsg>();
    /// <summary>
    /// 结果预览
    /// </summary>
    public GameObject PreviewPanel;

    /// <summary>
    /// 要打造成的预览物体
    /// </summary>
    public GameObject PreviewItem;

    /// <summary>
    /// 预览物体的背景按钮
    /// </summary>
    public GameObject PreviewBg;

    /// <summary>
    /// 预览Grid
    /// </summary>
    public UIGrid PreviewGrid;

    /// <summary>
    /// 实际需要预览Item列表
    /// </summary>
    public List<StoneLevelShow> PreviewComposeList = new List<StoneLevelShow>();

    /// <summary>
    /// 需要展示的预览数量
    /// </summary>
    private int CurrentPreviewNum;

    /// <summary>
    /// 当前点击的Item
    /// </summary>
    private int CurrentSelectPreview;

    /// <summary>
    /// Target item ids from the selected compose row that pass IsMatchMyCarAndCampAndSex. Its count
    /// sizes the preview pool.
    /// </summary>
    private List<int> TargetItemList = new List<int>();

    /// <summary>
    ///炼制Tips
    /// </summary>
    private string HelpTips = String.Empty;
    // 选中的装备
    private int SelectEquipIndex;
    public SelectEquipType NowSelectEquipType = SelectEquipType.None;

    /// <summary>
    /// 是否为点击选中数据项
    /// </summary>
    private int IsClickSelectItem;
    /// <summary>
    /// Template cloned by SetNeedsMaterials until a material container has five children.
    /// </summary>
    public GameObject tempNeedMat;
    private T_base_item tempNeedEquip;
    /// <summary>
    /// Item id strings in the same order as the children of the last container filled by
    /// SetNeedsMaterials. OnClickAddEquip indexes it by SelectEquipIndex to name the equipment a
    /// slot needs.
    /// </summary>
    private List<string> tempNeedEquipItemIdList = new List<string>();
    /// <summary>
    /// Values are compared with T_base_compose.COMPOSE_TYPE. Only ReplaceEquip changes how the
    /// compose material list is built, through the Replace flag of SetNeedsMaterials.
    /// </summary>
    public enum SelectEquipType
    {
        None = 0,
        /// <summary>
        /// 要求有职业
        /// </summary>
        WithCareer = 1,
        /// <summary>
        /// 不需要职业
        /// </summary>
        IgnoreCareer = 2,
        /// <summary>
        /// 替代装备(比如骨片需要替换)
        /// </summary>
        ReplaceEquip = 3,
    }
    /// <summary>
    /// Candidate equipment for the material slot at SelectEquipIndex, keyed by backpack id.
    /// ComputeNowNeedItemSelectList fills it, and its enumeration order decides the order of rows
    /// in the picker.
    /// </summary>
    Dictionary<int, int> NowNeedItemSelectList = new Dictionary<int, int>();
    #endregion 

    /// <summary>
    /// Creates the row list before Unity callbacks run, so the Add calls in AddBuildEquipItem have
    /// a list to append to.
    /// </summary>
    public Pad_BuildEquip()
        : base()
    {
        BuildEquipItems = new List<BuildEquipItem>();
    }
    /// <summary>
    /// linktoggle is kept for OnEnable, which passes it to GetFirstOpenFunc to choose the starting
    /// tab. This loop leaves only toggle linktoggle on, and an index outside the array turns every
    /// toggle off.
    /// </summary>
    public void SetCurrentToggle(int toggle)
    {
        linktoggle = toggle;
        for (int i = 0; i < toggles.Length; i++)
        {
            if (i == linktoggle)
            {
                toggles[i].Set(true);
            }
            else {
                toggles[i].Set(false);
            }
        }
    }

    /// <summary>
    /// Unlock rules come from T_base_systemopen row "1". Its OPENVALUE holds one ';' entry per
    /// toggle, in toggle order, each as "level,missionId". For example, "10,2001;20,3005" shows
    /// toggle 0 from level 10 once cur_mission_id is above 2001 or GameTaskID reaches 2001. Toggles
    /// with no entry are hidden.
    /// </summary>
    private void CheckToggleShow()
    {
        T_base_systemopen systemCondition = LoadConfigManager.systemOpenContainer.dict["1"]; //1 是背包 、强化、合成、洗练、宝石系统
        string[] conditionValue = systemCondition.OPENVALUE.split(";");
        for (int i = 0; i < toggles.Length; i++) 
        {
            if (i < conditionValue.Length)
            {
                string[] values = conditionValue[i].split(",");//四种toggle: 强化、合成、洗练、宝石镶嵌（有两个不需要开启条件: 背包、装备 ）
                if (values != null)
                {
                    // Level gate: the player's level must be at least the first field.
                    if ((long)PlayerManager.characterInfo.level >= int.Parse(values[0])) //等级条件
                    {
                        // Mission gate: either cur_mission_id strictly above the second field or
                        // GameTaskID at or above it is enough.
                        if (PlayerManager.characterInfo.cur_mission_id > int.Parse(values[1]) || PadDataManager._missionData.GameTaskID >= int.Parse(values[1]))    //任务条件
                        {
                            toggles[i].gameObject.SetActive(true);
                        }
                        else
                        {
                            toggles[i].gameObject.SetActive(false);
                        }
                    }
                    else
                    {
                        toggles[i].gameObject.SetActive(false);
                    }
                }
                else
                {
                    toggles[i].gameObject.SetActive(false);
                }
            }
            else
            {
                toggles[i].gameObject.SetActive(false);
            }
        }
        // Lays the grid out again so the toggles that remain visible close up.
        toggleGrid.repositionNow = true;
    }
    protected override void Awake()
    {
        base.Awake();
    }
    /// <summary>
    /// Start runs once per instance. It wires the background-click closers of the four pop-up
    /// panels and fills the page popup once, using the player's level at that moment.
    /// </summary>
    protected override void Start()
    {
        base.Start();
        DetailsClose();
        AwakingPanelClose();
        GemShowPanelClose();
        PreviewClose();
        initComposePageFiliter();
    }
    /// <summary>
    /// The order here matters: clear every toggle, start the texture loads, re-arm isFistOn, hide
    /// locked toggles, then turn on the start toggle chosen from linktoggle, and finally list
    /// equipped items for that tab.
    /// </summary>
    protected override void OnEnable()
    {
        base.OnEnable();
        // All toggles go off first, so turning the chosen one on below is a change of state, not a
        // repeat.
        for (int i = 0; i < toggles.Length; i++)
        {
            toggles[i].Set(false);
        }
        // Each callback runs when its load completes, which can be after the rest of OnEnable has
        // already run.
        LuaHelper.LoadTexture("Circle_Strengthen", (texture) =>
        {
            TextureCircleStrengthen.mainTexture = texture;
        });
        LuaHelper.LoadTexture("Circle_Build", (texture) =>
        {
            TextureCircleBuild.mainTexture = texture;
        });
        LuaHelper.LoadTexture("Circle_Wash", (texture) =>
        {
            TextureCircle_Wash.mainTexture = texture;
        });

        // Lets the first OnEquipItemClick after each enable schedule its delayed second SetValue
        // on the large display slot.
        isFistOn = true;

        CheckToggleShow();
        // Locked toggles were just hidden, so this choice starts from linktoggle and takes the
        // open toggles into account.
        CurrentSelectToggle = toggles.GetFirstOpenFunc(linktoggle);
        toggles[CurrentSelectToggle].Set(true);
        // Index 0 lists equipped items for the tab in CurrentSelectToggle.
        ShowBuildEquip(0);
    }

    /// <summary>
    /// 按钮点击切换按钮(左侧)
    /// </summary>
    public void OnToggleValueChanged()
    {
        GameManager.audioManager.PlayUIJMTY1();
        // Turning the old toggle off also raises this event, so only the toggle being turned on,
        // and only in group 28, is handled.
        if (UIToggle.current.value && UIToggle.current.group == 28)
        {
            // Every panel is hidden first; the matching branch below then shows just one.
            for (int i = 0; i < Panels.Length; i++)
            {
                Panels[i].SetActive(false);
            }
            //切换toggle时默认选中装备而且选中第一个装备

            if (UIToggle.current.name == "StrengthenBtn")
            {
                Panels[0].SetActive(true);
                GeneralItemPanel.SetActive(true);
                CurrentSelectToggle = 0;
                UIButton.current = (PadDataManager._buildEquip.buildEquipItemCurrent_E.Count > 0) ? EquipBtn : BagBtn;
                OnClickCPBtn();
                UIButton.current = null;
                HelpTips = SystemManager.database.GetLanguagePark("buildequip", "strengthentips");
                toggles.SetLabelColor();
            }
            else if (UIToggle.current.name == "ComposeBtn")
            {
                // The compose tab has no Equip/Bag source, so it skips OnClickCPBtn and only
                // refreshes badges. Its rows come from the page and type popups.
                Panels[1].SetActive(true);
                GeneralItemPanel.SetActive(false);
                CurrentSelectToggle = 1;
                // HelpTips is what ShowComposeTips shows. A compose row selection replaces it with
                // that row's DESC.
                HelpTips = SystemManager.database.GetLanguagePark("buildequip", "composetips");

                CheckRedPoint();
                toggles.SetLabelColor();

            }
            else if (UIToggle.current.name == "WashEquBtn")
            {
                Panels[2].SetActive(true);
                GeneralItemPanel.SetActive(true);
                CurrentSelectToggle = 2;
                UIButton.current = (PadDataManager._buildEquip.WashEquipItemCurrent_E.Count > 0) ? EquipBtn : BagBtn;
                OnClickCPBtn();
                UIButton.current = null;
                HelpTips = SystemManager.database.GetLanguagePark("buildequip", "washequtips");
                toggles.SetLabelColor();
            }
            else if (UIToggle.current.name == "BaoshiBtn")
            {
                Panels[3].SetActive(true);
                GeneralItemPanel.SetActive(true);
                CurrentSelectToggle = 3;
                UIButton.current = (PadDataManager._buildEquip.GemEquipItemCurrent_E.Count > 0) ? EquipBtn : BagBtn;
                OnClickCPBtn();
                UIButton.current = null;
                HelpTips = SystemManager.database.GetLanguagePark("buildequip", "baoshitips");
                toggles.SetLabelColor();
            }
        }
    }

    /// <summary>
    /// 按钮点击切换(装备、背包按钮)
    /// </summary>
    public void OnClickCPBtn(bool playmusic=true)
    {
        // Called from button clicks and from the toggle handler. Either way UIButton.current must
        // be non-null and named "Equip" or "Bag"; any other name does nothing after the sound.
        GameManager.audioManager.PlayUIJMTY1();
        // Only the field is cleared, so the automatic row-0 selection in ShowBuildEquip stays
        // silent.
        this.playmusic = false;
        // Equip shows the equipped dictionary of the current tab and Bag shows the bag dictionary;
        // CheckOn marks which of the two is active.
        if (UIButton.current.name == "Equip")
        {
            CheckOn[0].SetActive(true);
            CheckOn[1].SetActive(false);
            isSelectEquip = true;
            ShowBuildEquip(0);
            // The material slot grid and the row badges are refreshed after the list is rebuilt,
            // because the selection has changed.
            StrengthenNeed.GetComponent<UIGrid>().Reposition();
            CheckRedPoint();
        }
        else if (UIButton.current.name == "Bag")
        {
            CheckOn[1].SetActive(true);
            CheckOn[0].SetActive(false);
            isSelectEquip = false;
            ShowBuildEquip(1);
            StrengthenNeed.GetComponent<UIGrid>().Reposition();
            CheckRedPoint();
        }
    }

    /// <summary>
    /// 装备 背包选项
    /// </summary>
    /// <param name="index"></param>
    public void ShowBuildEquip(int index)
    {
        // Runs before any of the dictionaries below are read.
        PadDataManager._buildEquip.OnStrengthenEquipGridInit();
        // Case 1 (compose) has no equipment list. Every other tab first grows the row pool to the
        // dictionary size and then fills it, because ShowEquipInfo indexes BuildEquipItems by
        // entry position.
        switch (CurrentSelectToggle)
        {
            case 0:
                if (index == 0)
                {  // 装备强化
                    AddBuildEquipItem(PadDataManager._buildEquip.buildEquipItemCurrent_E.Count);
                    ShowEquipInfo(PadDataManager._buildEquip.buildEquipItemCurrent_E);
                }
                else
                { // 背包强化
                    AddBuildEquipItem(PadDataManager._buildEquip.buildEquipItemCurrent_B.Count);
                    ShowEquipInfo(PadDataManager._buildEquip.buildEquipItemCurrent_B);
                }
                break;
            case 1:
                break;
            case 2:
                if (index == 0)
                {  // 装备洗练
                    AddBuildEquipItem(PadDataManager._buildEquip.WashEquipItemCurrent_E.Count);
                    ShowEquipInfo(PadDataManager._buildEquip.WashEquipItemCurrent_E);
                }
                else
                { // 背包洗练
                    AddBuildEquipItem(PadDataManager._buildEquip.WashEquipItemCurrent_B.Count);
                    ShowEquipInfo(PadDataManager._buildEquip.WashEquipItemCurrent_B);
                }
                break;
            case 3:
                if (index == 0)
                {  // 装备宝石镶嵌
                    AddBuildEquipItem(PadDataManager._buildEquip.GemEquipItemCurrent_E.Count);
                    ShowEquipInfo(PadDataManager._buildEquip.GemEquipItemCurrent_E);
                }
                else
                { // 背包宝石镶嵌
                    AddBuildEquipItem(PadDataManager._buildEquip.GemEquipItemCurrent_B.Count);
                    ShowEquipInfo(PadDataManager._buildEquip.GemEquipItemCurrent_B);
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// 红点检查面板
    /// </summary>
    /// <param name="Count"></param>
    /// <param name="panelIndex"></param>
    void CheckPanelRed(int Count, int panelIndex = 0)
    {
        // panelIndex picks the badge in RedMasksOnBuildEquip; the default 0 is the strengthen tab.
        // The badge shows whenever the list has any entry.
        if (Count > 0)
        {
            RedMasksOnBuildEquip[panelIndex].SetActive(true);
        }
        else
        {
            RedMasksOnBuildEquip[panelIndex].SetActive(false);
        }
    }

    /// <summary>
    /// 红点检查装备
    /// </summary>
    /// <param name="redData"></param>
    void CheckItemRed(List<int> redData)
    {
        // Walks currentCount rows (the pool size, not the shown count) and turns each row's badge
        // on when its keyIndex, the dictionary key stored by ShowEquipInfo, is in redData.
        for (int i = 0; i < currentCount; i++)
        {
            if (redData.Contains(BuildEquipItems[i].keyIndex))
            {
                BuildEquipItems[i].Red.SetActive(true);
            }
            else
            {
                BuildEquipItems[i].Red.SetActive(false);
            }
        }
    }

    /// <summary>
    /// 红点检查(强化，打造,洗练)
    /// </summary>
    /// <param name="index"></param>
    public override void CheckRedPoint(int index = -1)
    {
        // index only reaches the base class. This method always refreshes the strengthen, wash and
        // gem tab badges, then the row badges of the current tab, then the main-screen badge.
        base.CheckRedPoint(index);
        //每个Panel 红点
        CheckPanelRed(PadDataManager._buildEquip.NeedRedEquip.Count);
        // Tab badges use fixed slots: 0 strengthen, 2 wash, 3 gem.
        CheckPanelRed(PadDataManager._buildEquip.NeedRedWash.Count, 2);
        CheckPanelRed(PadDataManager._buildEquip.NeedRedGem.Count, 3);


        //选项卡(强化，打造,洗练)每个选中的BuildEquipItems 红点
        switch (CurrentSelectToggle)
        {
            case 0:
                CheckItemRed(PadDataManager._buildEquip.NeedRedEquip);
                break;
            case 1:
                break;
            case 2:
                CheckItemRed(PadDataManager._buildEquip.NeedRedWash);
                break;
            case 3:
                CheckItemRed(PadDataManager._buildEquip.NeedRedGem);
                break;
            default:
                break;
        }
        //主界面高出检查
        PadDataManager._buildEquip.AddOrRemoveRedPoion();
    }

    /// <summary>
    /// 打开系统时初始化的红点检查
    /// </summary>
    public void CheckRedPointOnce()
    {
        //清除所有打开界面的红点检查数据
        PadDataManager._buildEquip.NeedRedEquip.Clear();
        // Clears the strengthen, compose and wash red lists before the badges are recomputed, so
        // those badges go off. NeedRedGem is not cleared and no gem badge is refreshed here. Close
        // calls this on the way out.
        PadDataManager._buildEquip.NeedRedCompose.Clear();
        PadDataManager._buildEquip.NeedRedWash.Clear();
        //每个Panel 红点
        CheckPanelRed(PadDataManager._buildEquip.NeedRedEquip.Count);
        CheckPanelRed(PadDataManager._buildEquip.NeedRedWash.Count, 2);

        //选项卡(强化，打造,洗练)每个选中的BuildEquipItems 红点
        switch (CurrentSelectToggle)
        {
            case 0:
                CheckItemRed(PadDataManager._buildEquip.NeedRedEquip);
                break;
            case 1:
                break;
            case 2:
                CheckItemRed(PadDataManager._buildEquip.NeedRedWash);
                break;
            case 3:
                break;
            default:
                break;
        }
        //主界面高出检查
        PadDataManager._buildEquip.AddOrRemoveRedPoion();
    }

    /// <summary>
    /// 宝石列表红点检查
    /// </summary>
    /// <param name="redData"></param>
    void CheckComposeRed(List<int> redData)
    {
        // Rows whose info is null are skipped. A row's badge is on when its COMPOSE_ID is in
        // redData.
        for (int i = 0; i < currentStoneLevelNum; i++)
        {
            if (StoneLevelList[i].info != null)
            {
                if (redData.Contains(StoneLevelList[i].info.COMPOSE_ID))
                {
                    StoneLevelList[i].Red.SetActive(true);
                }
                else
                {
                    StoneLevelList[i].Red.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// namePrefix picks the animation frames, ResetToBeginning rewinds, and the OnceDoneAction
    /// callback hides the object again after one run.
    /// </summary>
    public void ShowRefitSuccessEffect(UISpriteAnimation SuccessEffect, string effectname)
    {
        SuccessEffect.gameObject.SetActive(true);
        SuccessEffect.namePrefix = effectname;
        SuccessEffect.ResetToBeginning();
        SuccessEffect.Play();
        // Assigned after Play starts; it still hides the effect when the run ends.
        SuccessEffect.OnceDoneAction = () =>
        {
            SuccessEffect.gameObject.SetActive(false);
        };
    }

    /// <summary>
    /// 多出的部分增加
    /// 少了的移出
    /// </summary>
    /// <param name="num"></param>
    public void AddBuildEquipItem(int num)
    {
        // Grow-only pool. When num is not above currentCount, no row is created and currentCount
        // keeps the larger pool size. For example, with currentCount 5, num 3 returns early and
        // the count stays 5, while num 8 creates 3 rows and sets it to 8. ShowEquipInfo hides the
        // extra rows.
        int count = num;
        // The initial count of num is always replaced here or skipped by the early return.
        if (num > currentCount)
        {
            count = num - currentCount;
        }
        else
        {
            // Even with no new rows, the grid is laid out again and the scroll view goes back to
            // its start.
            BuildEuqipGrid.Reposition();
            BuildEuqipGrid.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);
            return;
        }
        // Only the missing rows are created, cloned from BuildEuqipObj under the grid.
        for (int i = 0; i < count; i++)
        {
            GameObject equipItem = GameObject.Instantiate(BuildEuqipObj) as GameObject;
            equipItem.transform.parent = BuildEuqipGrid.transform;
            equipItem.SetActive(true);

            equipItem.transform.localPosition = Vector3.zero;
            equipItem.transform.localScale = Vector3.one;

            // Named after the list count before Add, so the name equals the row's list index. The
            // click handlers parse it back into NowSelectIndex.
            equipItem.name = BuildEquipItems.Count.ToString();
            BuildEquipItem item = new BuildEquipItem();
            item.EquipItem = equipItem;
            item.EquipItemEvent = equipItem.GetComponent<UIEventListener>();
            // Relies on the prefab's child order: 0 icon GuiBagItem, 1 name label, 2 badge, 3
            // subscript with its label.
            item.Equip = equipItem.transform.GetChild(0).GetComponent<GuiBagItem>();
            item.Details = equipItem.transform.GetChild(1).GetComponent<UILabel>();
            item.Red = equipItem.transform.GetChild(2).gameObject;
            item.Subscript = equipItem.transform.GetChild(3).gameObject;
            item.SubscriptName = equipItem.transform.GetChild(3).GetComponentInChildren<UILabel>();
            BuildEquipItems.Add(item);
        }
        BuildEuqipGrid.Reposition();
        BuildEuqipGrid.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);
        // Set only after growth, so it records the new pool size.
        currentCount = num;
    }

    /// <summary>
    /// 显示装备等
    /// </summary>
    public void ShowEquipInfo(Dictionary<int, BagItem> nowItemDic)
    {
        // Only the strengthen tab toggles its content here. It uses the pool size, so after an
        // earlier, larger fill the content can show while the dictionary is empty; the empty-state
        // switch below handles that case.
        switch (CurrentSelectToggle)
        {
            case 0:  //强化
                if (currentCount >= 1)
                {
                    StrengthenContent.SetActive(true);
                    StrengthenShowInfoPanel.SetActive(true);
                }
                else
                {
                    StrengthenContent.SetActive(false);
                }
                break;
            default:
                break;
        }

        //将装备栏目Item列表中多余的隐藏
        for (int i = EquipWearedNum; i < currentCount; i++)
        {
            // Hides pooled rows from EquipWearedNum up to the pool size. The loop below
            // reactivates one row per dictionary entry.
            BuildEquipItems[i].EquipItem.SetActive(false);
        }

        // The caller has grown the pool to at least nowItemDic.Count, so BuildEquipItems[index]
        // exists for every entry.
        int index = 0;
        // Row i takes the i-th entry in dictionary enumeration order. The key goes to keyIndex for
        // badge checks, and the value goes to the row icon.
        foreach (KeyValuePair<int, BagItem> item in nowItemDic)
        {
            equipNameStr = item.Value.ItemConfig.NAME;

            if (item.Value.ItemConfig != null)
            {
                if (item.Value.ItemConfig.TYPE == 60000 || item.Value.ItemConfig.TYPE == 6100)
                {
                    // The name is wrapped in the quality color tag from GetItemColorbyQual and
                    // closed with NGUI's "[-]".
                    BuildEquipItems[index].Details.text = UIUtility.GetItemColorbyQual(item.Value.ItemConfig.QUALITY, false) + equipNameStr + "[-]";
                    BuildEquipItems[index].Equip.ShowQual();
                }
                else
                {
                    BuildEquipItems[index].Details.text = UIUtility.GetItemColorbyQual(item.Value.ItemConfig.QUALITY, false) + equipNameStr + "[-]";
                    BuildEquipItems[index].Equip.ShowQual();
                }
                BuildEquipItems[index].EquipItem.SetActive(true);
                // keyIndex is what CheckItemRed looks up in the red lists.
                BuildEquipItems[index].keyIndex = item.Key;
                BuildEquipItems[index].Equip.SetValue(item.Value, false);
                BuildEquipItems[index].Equip.posType = PositionType.None;
                BuildEquipItems[index].Equip.bagItem.posType = PositionType.None;

                // The icon handler receives the GuiBagItem and reads its parent's name; the row
                // handler receives the row itself. Both set NowSelectIndex from the same row name.
                switch (CurrentSelectToggle)
                {
                    case 0:
                        BuildEquipItems[index].Equip.ActionOnClick = OnClickEquipItemIcon;
                        BuildEquipItems[index].EquipItemEvent.onClick = OnEquipItemClick;
                        break;
                    case 1:
                        break;
                    case 2:  //洗练界面
                        BuildEquipItems[index].Equip.ActionOnClick = WashEquipItemClick;
                        BuildEquipItems[index].EquipItemEvent.onClick = OnWashEquipItemClick;
                        break;
                    case 3:
                        BuildEquipItems[index].Equip.ActionOnClick = OnBaoshiItemClick;
                        BuildEquipItems[index].EquipItemEvent.onClick = OnBaoshiEquipItemClick;
                        break;
                    default:
                        break;
                }
            }
            index++;
        }

        // With at least one entry, row 0 is selected as if clicked (silently after OnClickCPBtn)
        // and the tab's panel is shown. With none, Panels[4] takes its place.
        switch (CurrentSelectToggle)
        {
            case 0:
                // Tests the dictionary count here, not the pool size, so an empty source always
                // leads to the empty-state panel.
                if (nowItemDic.Count >= 1)
                {
                    OnEquipItemClick(BuildEquipItems[0].EquipItem);
                    Panels[4].SetActive(false);
                    Panels[CurrentSelectToggle].SetActive(true);
                }
                else
                {
                    Panels[4].SetActive(true);
                    Panels[CurrentSelectToggle].SetActive(false);
                }
                break;
            case 1:
                break;
            case 2:
                if (nowItemDic.Count >= 1)
                {
                    OnWashEquipItemClick(BuildEquipItems[0].EquipItem);
                    Panels[4].SetActive(false);
                    Panels[CurrentSelectToggle].SetActive(true);
                }
                else
                {
                    Panels[4].SetActive(true);
                    Panels[CurrentSelectToggle].SetActive(false);
                }
                break;
            case 3:
                if (nowItemDic.Count >= 1)
                {
                    OnBaoshiEquipItemClick(BuildEquipItems[0].EquipItem);
                    Panels[4].SetActive(false);
                    Panels[CurrentSelectToggle].SetActive(true);
                }
                else
                {
                    Panels[4].SetActive(true);
                    Panels[CurrentSelectToggle].SetActive(false);
                }
                break;
            default:
                break;
        }

        // Layout and scroll position are reset after the rows change.
        BuildEuqipGrid.Reposition();
        BuildEuqipGrid.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);
    }

    /// <summary>
    /// 点亮选中装备
    /// </summary>
    /// <param name="item"></param>
    public void OnClickEquipItemIcon(GuiBagItem item)
    {
        // Icon click on the strengthen tab. It does what OnEquipItemClick does, but also opens the
        // tooltip pad and does not touch the awakening button.
        if (playmusic)
        {
            GameManager.audioManager.PlayUIJMTY1();
        }
        else
        {
            playmusic = true;
        }

        // The selection mask is moved under the clicked row and centered on it.
        EquipItemCheckOnMask.gameObject.SetActive(true);
        EquipItemCheckOnMask.transform.parent = item.transform.parent;
        EquipItemCheckOnMask.transform.localPosition = Vector3.zero;

        // The icon's parent is the row, and the row's name is its list index.
        NowSelectIndex = item.transform.parent.gameObject.name.ToInt();
        // Opens the item tooltip pad for the clicked item.
        UIToolTipManager.Instance.ShowPad(true, item.bagItem, true);
        EquipForStrengthen.SetValue(item.bagItem,false);
        EquipForStrengthen.posType = PositionType.None;
        EquipForStrengthen.bagItem.posType = PositionType.None;

        // SetStrengthenText computes from the item it is given, but GetFightInfo inside it reads
        // EquipForStrengthen, which is why the display slot is filled first.
        SetStrengthenText(item.bagItem);
    }

    /// <summary>
    /// Row click, and also the automatic first selection from ShowEquipInfo, which passes
    /// BuildEquipItems[0].EquipItem.
    /// </summary>
    public void OnEquipItemClick(GameObject item)
    {
        if (playmusic)
        {
            GameManager.audioManager.PlayUIJMTY1();
        }
        else
        {
            playmusic = true;
        }

        EquipItemCheckOnMask.gameObject.SetActive(true);
        EquipItemCheckOnMask.transform.parent = item.transform;
        EquipItemCheckOnMask.transform.localPosition = Vector3.zero;

        // The row name is its index. The display slot then takes that row's BagItem.
        NowSelectIndex = item.name.ToInt();
        EquipForStrengthen.SetValue(BuildEquipItems[NowSelectIndex].Equip.bagItem, false);
        EquipForStrengthen.posType = PositionType.None;
        EquipForStrengthen.bagItem.posType = PositionType.None;

        SetStrengthenText(EquipForStrengthen.bagItem);
        // Awakening is offered only for items in the equipment pack. For bag items the button is
        // disabled and the bonus text is cleared.
        if (PlayerManager.bagPacks.EquipmentPackIndexs.ContainsKey(EquipForStrengthen.bagItem.PlayerBackpackID))
        {
            AwakingBtn.isEnabled = true;
            ComputeAwakingInfo();
        }
        else
        {
            AwakingBtn.isEnabled = false;
            AwakeningBouns.text = string.Empty;
        }
        // Once per enable, a delayed second SetValue writes the same item into the display slot
        // again; isFistOn then blocks further repeats.
        if (isFistOn)
        {
            DelayAction(1, () =>
            {
                EquipForStrengthen.SetValue(BuildEquipItems[NowSelectIndex].Equip.bagItem, false);
            }
            );
            isFistOn = false;
        }
    }

    /// <summary>
    /// 获取当前装备所有已加属性原始匹配系数的总和
    /// </summary>
    /// <param name="ItemConfig"></param>
    /// <param name="StrongLevel"></param>
    /// <returns></returns>
    public int GetTotalEquipScore(T_base_item ItemConfig, int StrongLevel)
    {
        // Scores the first '|' segment of PRO, scaled by the strengthen rate of StrongLevel. A
        // null config gives -1.
        if (ItemConfig != null)
        {
            int result = 0;
            float levelOfRate = 1f;//专门用来集合方便调整的系数
            // Level 0 keeps the rate at 1.
            if (StrongLevel > 0)
            {
            
                // strong_pro rows are keyed "SUB_TYPE_level". PRO is per thousand: for example
                // "150" gives a rate of 1 + 150/1000 = 1.15.
                if (LoadConfigManager.StrongProContainer.dict.ContainsKey(ItemConfig.SUB_TYPE + "_" + StrongLevel))
                {
                    T_base_strong_pro proConfig = LoadConfigManager.StrongProContainer.dict[ItemConfig.SUB_TYPE + "_" + StrongLevel];
                  
                    levelOfRate=1+ (float.Parse(proConfig.PRO)/1000);
              
                }
                else
                {
                    // Levels above 10 with no row of their own reuse the "_10" row. A missing row
                    // at level 10 or below gives -1.
                    if(StrongLevel>10)
                    {
                        levelOfRate = 1 + (float.Parse(LoadConfigManager.StrongProContainer.dict[ItemConfig.SUB_TYPE + "_10"].PRO) / 1000);
                    }
                    else
                    {
                        return -1;
                    }
                }
            }
            
            // Only proInfos[0], the text before the first '|', is scored.
            string[] proInfos = ItemConfig.PRO.Split('|');
   
            result += UtilityTools.GetEquipScore(proInfos[0], levelOfRate);
           
            return result;
        }
        return -1;
    }

    // 装备信息添加----强化
    public void OnClickStrengthen()
    {
        GameManager.audioManager.PlayUIJMTY1();
        // Checks happen in order: no item, then max level, then each material, and each failure
        // shows a tip and stops. Only if all pass is the request sent.
        if (EquipForStrengthen.bagItem == null)
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("buildequip", "onclickstrengthen1"), PopTipMsgType.SYSMSG_TYPE_RB1);
        }
        else
        {
            // isStrengMaxLevel and _strengMaterNeed are both set by SetStrengthenText for the item
            // in the display slot.
            if (isStrengMaxLevel)
            {
                UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("buildequip", "onclickstrengthen2"), PopTipMsgType.SYSMSG_TYPE_RB1);
                return;
            }
            // Format "itemId,count;itemId,count". The first material the bag cannot cover is named
            // in the tip.
            string[] materialNeeds = _strengMaterNeed.Split(';');

            foreach (string materialNeed in materialNeeds)
            {
                string[] items = materialNeed.Split(',');
                // Compares the bag count of the item id with the required count.
                if (PlayerManager.bagPacks.GetItemNum(int.Parse(items[0])) < int.Parse(items[1]))
                {
                    string nameTemp = LoadConfigManager.ItemContainer.dict[items[0]].NAME;
                    UIToolTipManager.Instance.ShowPopTipMessage(nameTemp + SystemManager.database.GetLanguagePark("buildequip", "notenough"), PopTipMsgType.SYSMSG_TYPE_RB1);
                    return;
                }
            }
            // Sends the backpack id and location (2 equipped, 1 bag, -1 not found). Refreshing the
            // view afterwards is left to SetStrengthenPanelByBageItem.
            CServicesBlackSmith.SendBlacksmithStrong(EquipForStrengthen.bagItem.PlayerBackpackID, GetLocation(EquipForStrengthen.bagItem.PlayerBackpackID));
            GameManager.audioManager.PlayAndCacheSoundWithName("jm_dzqh_1");          
        }
    }

    /// <summary>
    /// Enchants the chosen equipment where it is (SendBlackSmithEnchant; the reply sets its
    /// enchant level).
    /// </summary>
    public void OnClickEnchant()
    {
        GameManager.audioManager.PlayUIJMTY1();
        if (EquipForStrengthen.bagItem == null)
        {
            return;
        }
        // Unlike strengthen, nothing is checked here beyond the presence of an item.
        CServicesBlackSmith.SendBlackSmithEnchant(EquipForStrengthen.bagItem.PlayerBackpackID, GetLocation(EquipForStrengthen.bagItem.PlayerBackpackID));
    }

    /// <summary>
    /// 返回位置在包里 1 ， 已装备 2 ， -1 不存在
    /// </summary>
    /// <returns></returns>
    private int GetLocation(int playerbackPackId_)
    {
        // The equipment pack is scanned before the bag, so an id found in both gives 2. Both scans
        // are linear over the pack.
        foreach (KeyValuePair<int, EquipmentItem> item in PlayerManager.bagPacks.EquipmentPackIndexs)
        {
            if (item.Value.PlayerBackpackID == playerbackPackId_)
            {
                return 2;
            }
        }
        foreach (KeyValuePair<int, BagItem> item in PlayerManager.bagPacks.BagItemPackIndexs)
        {
            if (item.Value.PlayerBackpackID == playerbackPackId_)
            {
                return 1;
            }
        }
        return -1;

    }
    /// <summary>
    /// 背包道具更改
    /// </summary>
    /// <param name="bi"></param>
    public void SetStrengthenPanelByBageItem(BagItem bi)
    {
        // 当前位置的装备信息，BuildEquipItems是列表。
        BuildEquipItems[NowSelectIndex].Equip.SetValue(bi, false);
        // Refresh entry point: both the row at NowSelectIndex and the display slot take the new
        // BagItem, then the texts are recomputed. NowSelectIndex must still point at the
        // strengthened item's row.
        BuildEquipItems[NowSelectIndex].Equip.posType = PositionType.None;

        // 显示装备详情的组件
        EquipForStrengthen.SetValue(bi, false);
        EquipForStrengthen.posType = PositionType.None;
        EquipForStrengthen.bagItem.posType = PositionType.None;
        SetStrengthenText(bi);
    }

    public void SetStrengthenText(BagItem bi)
    {
        // A null item hides the whole strengthen content and stops here.
        if (bi == null)
        {
            StrengthenContent.SetActive(false);
            return;
        }

        // Runs before StrengProDic is read below.
        PadDataManager._buildEquip.StatisticsStrengthenInfo();

        int currentLv = bi.StrongLevel;
        // The max level is the number of StrengProDic entries for the item's SUB_TYPE.
        isStrengMaxLevel = currentLv >= PadDataManager._buildEquip.StrengProDic[bi.ItemConfig.SUB_TYPE].Count;
        // At exactly the max level, currentLv drops by one so a cost row still exists. For
        // example, with 15 entries and level 15, currentLv becomes 14, nextLv 15, and the cost row
        // "15" is read; both level labels later show 15.
        if (currentLv == PadDataManager._buildEquip.StrengProDic[bi.ItemConfig.SUB_TYPE].Count)
        {
            currentLv--;
        }
        int nextLv = currentLv + 1;
        T_base_strong_cost strongCostItem = null;
        if (strongCostItem == null)
        {
            // Cost rows are keyed by the target level as a string.
            if (LoadConfigManager.StrongCostContainer.dict.ContainsKey(nextLv.ToString()))
            {
                strongCostItem = LoadConfigManager.StrongCostContainer.dict[nextLv.ToString()];
            }
            else
            {
                // Without a cost row the method stops, and every label keeps what the previously
                // shown item left.
                return;
            }
        }
        // COST_MONEY is read here but not used by the code below.
        int costMoney = strongCostItem.COST_MONEY;
        int successRate = strongCostItem.RATE;
        _strengMaterNeed = strongCostItem.COST_ITEM;
        /// 检查强化红点
        CheckRedPoint(1);
        // The current bonus comes from the row for the item's real StrongLevel. PRO is per
        // thousand and shown per hundred, so "150" shows "+15%".
        if (currentLv != 0 && LoadConfigManager.StrongProContainer != null && LoadConfigManager.StrongProContainer.dict.ContainsKey(bi.ItemConfig.SUB_TYPE + "_" + bi.StrongLevel))
        {
            // Integer PRO divided by 10f, so odd values keep one decimal: 155 shows "15.5".
            string currentPro = (LoadConfigManager.StrongProContainer.dict[bi.ItemConfig.SUB_TYPE + "_" + bi.StrongLevel].PRO.ToInt() / 10f).ToString();
            if (currentPro != string.Empty)
            {
                AllAttributesNow.text = "+" + currentPro + "%";
            }
            else
            {
                AllAttributesNow.text = "+0%";
            }
        }
        if (LoadConfigManager.StrongProContainer != null)
        {
            string nextPro = null;
            // Next bonus from the row for StrongLevel + 1.
            if (LoadConfigManager.StrongProContainer.dict.ContainsKey(bi.ItemConfig.SUB_TYPE + "_" + (bi.StrongLevel + 1)))
            {

                nextPro = (LoadConfigManager.StrongProContainer.dict[bi.ItemConfig.SUB_TYPE + "_" + (bi.StrongLevel + 1)].PRO.ToInt() / 10f).ToString();
            }
            else
            {
                // Past level 10 with no next row, the current row is shown as the next bonus too.
                if (bi.StrongLevel + 1 > 10)
                {
                    nextPro = (LoadConfigManager.StrongProContainer.dict[bi.ItemConfig.SUB_TYPE + "_" + bi.StrongLevel].PRO.ToInt() / 10f).ToString();
                }
                else
                {
                    // A missing next row at level 10 or below ends the method early. The level
                    // labels, fight values, materials and success rate then keep the previous
                    // item's values.
                    return;
                }
            }
            if (nextPro != string.Empty)
            {
                AllAttributesNext.text = "+" + nextPro + "%";
            }
            else
            {
                AllAttributesNow.text = "--";
            }
        }
        // Level 0 always shows "+0%", whatever ran above.
        if (bi.StrongLevel == 0)
        {
            AllAttributesNow.text = "+0%";
        }


        // At the max level both labels show currentLv + 1, which is the max level because of the
        // decrement above.
        if (isStrengMaxLevel)
        {
            EquipLevelNow.text = (currentLv+1) + SystemManager.database.GetLanguagePark("roleinfo", "level");
            EquipLevelNext.text = (currentLv + 1) + SystemManager.database.GetLanguagePark("roleinfo", "level");
        }
        else
        {
            EquipLevelNow.text = currentLv + SystemManager.database.GetLanguagePark("roleinfo", "level");
            EquipLevelNext.text = (currentLv + 1) + SystemManager.database.GetLanguagePark("roleinfo", "level");
        }

        List<string> f1 = null;
        List<string> f2 = null;

        // Uses EquipForStrengthen, not bi; every shown caller fills that slot before this call.
        GetFightInfo(out f1, out f2);
        if (f1 != null)
        {
            // The lists alternate property name and value. Index 0 is the first property's name,
            // and index 1 is its value at the current rate (f1) or the next rate (f2).
            Description1.text = f1[0];
            AllCombatEffectivenessNow.text = "+" + f1[1];
            AllCombatEffectivenessNext.text = "+" + f2[1];
        }
        // Strengthen passes no compose row, so the cost string comes from _strengMaterNeed and no
        // quick-buy button is shown.
        SetNeedsMaterials(StrengthenNeed, null, false, SelectEquipType.None, _strengMaterNeed);
        // RATE is per thousand. For example, 755 gives a slider value of 0.755 and a label of 75%,
        // because of integer division.
        SuccessRateProgressBar.value = successRate / 1000f;
        SuccessRatelabel.text = (successRate / 10).ToString() + "%";
    }

    /// <summary>
    /// 获取强化后属性增加信息
    /// </summary>
    public void GetFightInfo(out List<string> f1, out List<string> f2)
    {

        // Same rate rules as GetTotalEquipScore, except that a missing next row at level 10 or
        // below leaves the next rate at 1.
        BagItem item = EquipForStrengthen.bagItem;
        T_base_item ItemConfig = item.ItemConfig;
        int StrongLevel = item.StrongLevel;

        int currentLv = StrongLevel;
        int nextLv = currentLv + 1;
        float levelOfRate = 1f;
        float levelOfRateNext = 1f;
        // Level 0 keeps the current rate at 1.
        if (StrongLevel > 0)
        {
            levelOfRate = 1 + (float.Parse(LoadConfigManager.StrongProContainer.dict[ItemConfig.SUB_TYPE + "_" + StrongLevel].PRO) / 1000);
        }
        // nextLv is always at least 1, so this branch always runs.
        if (nextLv > 0)
        {
            if (LoadConfigManager.StrongProContainer.dict.ContainsKey(ItemConfig.SUB_TYPE + "_" + nextLv))
            {
                levelOfRateNext = 1 + (float.Parse(LoadConfigManager.StrongProContainer.dict[ItemConfig.SUB_TYPE + "_" + nextLv].PRO) / 1000);
            }
            else
            {
                // Past level 10 with no next row, the next rate is the current rate, and both
                // lists match.
                if (nextLv > 10)
                {
                    levelOfRateNext = 1 + (float.Parse(LoadConfigManager.StrongProContainer.dict[ItemConfig.SUB_TYPE + "_" + currentLv].PRO) / 1000);
                }
            }
        }
        // Only the first '|' segment of PRO is listed, in the same name/value pairs as the
        // strengthen text.
        string[] proInfos = ItemConfig.PRO.Split('|');
        List<string> _f1 = GetEquipAttationInfo(proInfos[0], levelOfRate);
        List<string> _f2 = GetEquipAttationInfo(proInfos[0], levelOfRateNext);

        f1 = _f1;
        f2 = _f2;

    }

    /// <summary>
    /// The details button of the strengthen and wash tabs: the bonus details of the equipment the
    /// tab has chosen.
    /// </summary>
    public void OnClickShowDetails()
    {
        // Tab 2 (wash) shows the wash display item; every other tab shows the strengthen display
        // item.
        OnShowDetailsBtnClick(CurrentSelectToggle == 2 ? WashEuqipShowObj.bagItem : EquipForStrengthen.bagItem);
    }

    /// <summary>
    /// 显示属性加成详情
    /// </summary>
    /// <param name="bagItem"></param>
    public void OnShowDetailsBtnClick(BagItem bagItem)
    {
        // The details panel is opened before any check, so an early return leaves it open with its
        // previous rows.
        GameManager.audioManager.PlayUIJMTY1();
        EquipUpgradeDetails.SetActive(true);
        T_base_item ItemConfig = bagItem.ItemConfig;
        int StrongLevel = bagItem.StrongLevel;

        int currentLv = StrongLevel;
        int nextLv = currentLv + 1;
        List<string> f1 = null;
        List<string> f2 = null;

        if (bagItem == null)
        {
            return;
        }

        if (ItemConfig != null)
        {

            float levelOfRate = 1f;
            float levelOfRateNext = 1f;
            // The rates depend on the tab. Strengthen uses the strong_pro rows, wash uses the two
            // addition fractions from OnClickWashEquipBtn, and other tabs compare at 1 and 1.
            switch (CurrentSelectToggle)
            {
                case 0:
                    if (StrongLevel > 0)
                    {
                        levelOfRate = 1 + (float.Parse(LoadConfigManager.StrongProContainer.dict[ItemConfig.SUB_TYPE + "_" + StrongLevel].PRO) / 1000);
                    }
                    if (nextLv > 0)
                    {

                        if (LoadConfigManager.StrongProContainer.dict.ContainsKey(ItemConfig.SUB_TYPE + "_" + nextLv))
                        {
                            levelOfRateNext = 1 + (float.Parse(LoadConfigManager.StrongProContainer.dict[ItemConfig.SUB_TYPE + "_" + nextLv].PRO) / 1000);
                        }
                        else
                        {
                            // Past level 10 the current row stands in for the next one. At level
                            // 10 or below with no row, the method stops without filling rows.
                            if (nextLv > 10)
                            {
                                levelOfRateNext = 1 + (float.Parse(LoadConfigManager.StrongProContainer.dict[ItemConfig.SUB_TYPE + "_" + StrongLevel].PRO) / 1000);
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    break;
                case 1:
                    break;
                // The current and pending wash property counts map to addition fractions, for
                // example 0.05 and 0.08, giving rates of 1.05 and 1.08.
                case 2:
                    levelOfRate = 1f + AdditionPercent;
                    levelOfRateNext = 1f + AdditionPrePercent;
                    break;
                case 3:
                    break;
            }

            string[] proInfos = ItemConfig.PRO.Split('|');
            f1 = GetEquipAttationInfo(proInfos[0], levelOfRate);
            f2 = GetEquipAttationInfo(proInfos[0], levelOfRateNext);
         
        }
        else
        {
            return;
        }
        if (f1 != null)
        {
            // f1 holds two strings per property. The board grows 40 units per row from 100: one
            // row is 100 and five rows are 260. Counts outside 1 to 5 keep the current height.
            switch (f1.Count / 2)
            {
                case 1:
                    DetailsBackBoard.height = 100;
                    break;
                case 2:
                    DetailsBackBoard.height = 140;
                    break;
                case 3:
                    DetailsBackBoard.height = 180;
                    break;
                case 4:
                    DetailsBackBoard.height = 220;
                    break;
                case 5:
                    DetailsBackBoard.height = 260;
                    break;
            }
            // Grows the details grid to five children. Each new child adds a ShowEachDetails to
            // DetailInfos, so indexes 0 to 4 exist when the two start in step.
            while (EquipUpgradeDetailsGrid.transform.childCount < 5)
            {
                GameObject Details = GameObject.Instantiate(DetailsTemp) as GameObject;
                Details.transform.parent = EquipUpgradeDetailsGrid.transform;
                Details.SetActive(true);
                Details.transform.localPosition = Vector3.zero;
                Details.transform.localScale = Vector3.one;

                ShowEachDetails item = new ShowEachDetails();
                item.Addtionname = Details.GetComponent<UILabel>();
                item.NowEquipAddtionInfo = Details.transform.Find("NowEquipAddtionInfo").GetComponent<UILabel>();
                item.NextEquipAddtionInfo = Details.transform.Find("NextEquipAddtionInfo").GetComponent<UILabel>();
                item.upOrDown = Details.transform.Find("upordown").GetComponent<UISprite>();
                // Child labels are found by name under the template: NowEquipAddtionInfo,
                // NextEquipAddtionInfo and upordown.
                DetailInfos.Add(item);
            }
            EquipUpgradeDetailsGrid.Reposition();
            // Hides from index count-1 to 4; the next loop shows 0 to count-1 again. For example,
            // with 3 properties, rows 2, 3 and 4 are hidden, then 0, 1 and 2 are shown, leaving 3
            // and 4 hidden.
            for (int i = f1.Count / 2 - 1; i < 5; i++)
            {
                DetailInfos[i].Addtionname.gameObject.SetActive(false);
            }
            // Each row shows the property name, its value at the current rate and its value at the
            // next rate.
            for (int i = 0; i < f1.Count / 2; i++)
            {
                DetailInfos[i].Addtionname.gameObject.SetActive(true);
                DetailInfos[i].Addtionname.text = f1[i * 2];
                DetailInfos[i].NowEquipAddtionInfo.text = f1[i * 2 + 1];
                DetailInfos[i].NextEquipAddtionInfo.text = f2[i * 2 + 1];
                switch (CurrentSelectToggle)
                {
                    case 0:
                        DetailInfos[i].upOrDown.gameObject.SetActive(false);
                        break;
                    case 1:
                        break;
                    case 2:
                        DetailInfos[i].upOrDown.gameObject.SetActive(true);
                        // On the wash tab the arrow and color depend only on which addition
                        // fraction is larger. The two colors are the same as the "[53ff6b]" and
                        // "[f96657]" tags used elsewhere.
                        if (AdditionPrePercent > AdditionPercent)
                        {
                            DetailInfos[i].upOrDown.spriteName = "箭头上升";
                            DetailInfos[i].NextEquipAddtionInfo.color = new Color(83f / 255f, 255f / 255f, 107f / 255f);
                        }
                        else
                        {
                            DetailInfos[i].upOrDown.spriteName = "箭头下降";
                            DetailInfos[i].NextEquipAddtionInfo.color = new Color(249f / 255f, 102f / 255f, 87f / 255f);
                        }
                        break;
                    case 3:
                        break;
                }
            }
        }
    }

    /// <summary>
    /// 获取强化后属性增加信息
    /// </summary>
    /// <param name="pro_"></param>
    /// <returns></returns>
    public List<string> GetEquipAttationInfo(string pro_, float levelOfRate = 1f)
    {
        // pro_ holds "propertyId,value" pairs separated by ';'. The result alternates property
        // NAME and value × rate, cut to an int. For example, "1001,200;1002,50" at rate 1.15 gives
        // name1, "230", name2, "57". A null input gives null.
        if (pro_ == null)
        {
            return null;
        }
        // An entry with fewer than two comma fields adds nothing, so the output pairs can be fewer
        // than the entries.
        string[] proInfos = pro_.Split(';');
        int proLength = proInfos.Length;
        int i = 0;

        string pro = string.Empty;
        int proValue = 0;

        List<string> f = new List<string>();
        for (i = 0; i < proLength; i += 1)
        {
            string[] _data = proInfos[i].Split(',');
            if (_data.Length >= 2)
            {
                pro = proInfos[i].Split(',')[0];
                proValue = int.Parse(proInfos[i].Split(',')[1]);
                T_base_fighter_property proConfig = LoadConfigManager.FighterPropertyContainer.dict[pro];

                f.Add(proConfig.NAME);
                // The cast truncates: 50 × 1.15 = 57.5 becomes 57.
                f.Add(((int)(proValue * levelOfRate)).ToString());
            }
        }
        return f;
    }

    private void DetailsClose()
    {
        // UIEventListener.Get returns the background's listener, and assigning onClick replaces
        // any earlier handler, so wiring this from Start binds the background click just once.
        UIEventListener Boardevent = UIEventListener.Get(DetailsBackBoard.gameObject);
        Boardevent.onClick = (o) =>
        {
            EquipUpgradeDetails.SetActive(false);
        };
    }

    private void AwakingPanelClose()
    {
        UIEventListener Boardevent = UIEventListener.Get(AwakingPanelBG.gameObject);
        Boardevent.onClick = (o) =>
        {
            AwakingPanel.SetActive(false);
        };
    }

    public void ComputeAwakingInfo()
    {
        // Clears the awakening grid and list and rebuilds both from the chain table of the display
        // item's SUB_TYPE.
        NGUITools.DestroyChildren(AwakingItemGrid.transform);
        AwakingItemList.Clear();
        if (EquipForStrengthen != null)
        {
            // A SUB_TYPE with no chain entries returns with the grid empty and no per-row calls to
            // InitAdvancedEquip.
            if (LoadConfigManager.EquipmentChainContainer.dic.ContainsKey(EquipForStrengthen.bagItem.ItemConfig.SUB_TYPE))
            {
                int arrayIndex = 1;
                foreach (KeyValuePair<int, T_base_equipment_chain> item in LoadConfigManager.EquipmentChainContainer.dic[EquipForStrengthen.bagItem.ItemConfig.SUB_TYPE])
                {
                    // Only entries with SHOW == 1 become rows, in the dictionary's enumeration
                    // order.
                    if (AwakingItemGrid.transform.childCount < LoadConfigManager.EquipmentChainContainer.dic[EquipForStrengthen.bagItem.ItemConfig.SUB_TYPE].Count && item.Value.SHOW == 1)
                    {
                        GameObject Details = GameObject.Instantiate(AwakingItem) as GameObject;
                        Details.transform.parent = AwakingItemGrid.transform;
                        Details.SetActive(true);
                        Details.transform.localPosition = Vector3.zero;
                        Details.transform.localScale = Vector3.one;

                        ShowAwaking showItem = new ShowAwaking();
                        // Relies on the template's child order: 0 chain level, 1 property name, 2
                        // value, 3 lock sprite, 5 sequence label.
                        showItem.AwakeningLevel = Details.transform.GetChild(5).GetComponent<UILabel>();
                        showItem.AddtionLevel = Details.transform.GetChild(0).GetComponent<UILabel>();
                        showItem.AddtionName = Details.transform.GetChild(1).GetComponent<UILabel>();
                        showItem.AddtionValue = Details.transform.GetChild(2).GetComponent<UILabel>();
                        showItem.LockSprite = Details.transform.GetChild(3).GetComponent<UISprite>();
                        // The chain level label is CHAINLEVEL plus a localized suffix.
                        // GetAwakeningContent later removes that suffix to read the number back.
                        showItem.AddtionLevel.text = item.Value.CHAINLEVEL + SystemManager.database.GetLanguagePark("buildequip", "level");
                        showItem.Level = item.Value.CHAINLEVEL;
                        string[] myEquipmentChain = item.Value.CHAINPRO.Split(',');

                        showItem.AddtionName.text = LoadConfigManager.FighterPropertyContainer.dict[myEquipmentChain[0]].NAME;
                        showItem.AddtionValue.text = "+" + myEquipmentChain[1];
                        // The sequence label counts the shown rows from 1, so a row's sequence
                        // number is its list index plus one.
                        showItem.AwakeningLevel.text = arrayIndex + SystemManager.database.GetLanguagePark("buildequip", "level");
                        arrayIndex += 1;
                        AwakingItemList.Add(showItem);
                    }
                }
            }
            else
            {
                return;
            }
        }
        AwakingItemGrid.Reposition();
        // InitAdvancedEquip gets the SUB_TYPE, the row's chain level and its list index, which
        // InitEquipAndTips takes as index.
        for (int i = 0; i < AwakingItemList.Count; i++)
        {
            PadDataManager._buildEquip.InitAdvancedEquip(EquipForStrengthen.bagItem.ItemConfig.SUB_TYPE, AwakingItemList[i].Level, i);
        }
    }

    public void OnAwakingBtnClick()
    {
        // Opens the panel and rebuilds the rows, so the lock states are computed again.
        GameManager.audioManager.PlayUIJMTY1();
        AwakingPanel.SetActive(true);
        ComputeAwakingInfo();
    }

    public void OnAwakingPanelClose()
    {
        AwakingPanel.SetActive(false);
    }

    public void InitEquipAndTips(int needLevel, int index, bool isEnough, int CurStrongLvl)
    {
        // index is the row's position in AwakingItemList. isEnough hides that row's lock sprite,
        // and the summary below counts only rows with a hidden lock.
        if (isEnough)
        {
            AwakingItemList[index].LockSprite.gameObject.SetActive(false);
        }
        else
        {
            AwakingItemList[index].LockSprite.gameObject.SetActive(true);
        }
        // Recomputed after every row update from the labels of all rows. result[0] is the current
        // bonus and result[1] the next one.
        string[] result = GetAwakeningContent(CurStrongLvl);
        AwakeningArrow.gameObject.SetActive(true);
        // With a current bonus, the arrow sits between the two labels and the next label moves
        // right to x 30. With none, the next label moves back to x 0.
        AwakeningBouns2.transform.localPosition = new Vector3(30, -53f, 0f);
        if (string.IsNullOrEmpty(result[0]))
        {
            AwakeningArrow.gameObject.SetActive(false);
            AwakeningBouns2.transform.localPosition = new Vector3(0, -53f, 0f);
        }
        if (string.IsNullOrEmpty(result[1]))
        {
            AwakeningArrow.gameObject.SetActive(false);
        }
        // "-1" means a next awakening exists but none is unlocked yet. The arrow stays on and the
        // current text is blank.
        if (result[0] == "-1")
        {
            AwakeningArrow.gameObject.SetActive(true);
            result[0] = string.Empty;
        }

        AwakeningBouns.text = result[0];
        AwakeningBouns2.text = result[1];
    }

    public string[] GetAwakeningContent(int CurStongerLvl)
    {
        // Reads each row's numbers back from its labels and recolors unlocked rows: "[53ff6b]" on
        // the row whose chain level equals CurStongerLvl, "[e4eaf9]" on the other unlocked rows.
        // Locked rows keep their text.
        string nowString = string.Empty;
        string nextString = string.Empty;
        int maxLevel = 0;
        Dictionary<int, int> result = new Dictionary<int, int>();
        for (int i = 0; i < AwakingItemList.Count; i++)
        {

            // Removes the localized level suffix and parses what remains.
            int Level = AwakingItemList[i].AddtionLevel.text.Replace(SystemManager.database.GetLanguagePark("buildequip", "level"), string.Empty).ToInt();
            int awakeningLevel = AwakingItemList[i].AwakeningLevel.text.Replace(SystemManager.database.GetLanguagePark("buildequip", "level"), string.Empty).ToInt();
            // Maps each sequence number to its chain level.
            result[awakeningLevel] = Level;
            // A row counts as unlocked when its lock sprite is hidden. maxLevel ends at the
            // highest unlocked sequence number.
            if (!AwakingItemList[i].LockSprite.gameObject.activeSelf)
            {
                if (maxLevel < awakeningLevel)
                {
                    maxLevel = awakeningLevel;
                }
                // Swaps the color tags at most once per state; the Contains checks keep tags from
                // stacking when this runs again.
                if (Level == CurStongerLvl)
                {
                    if (!AwakingItemList[i].AddtionName.text.Contains("[53ff6b]"))
                    {
                        AwakingItemList[i].AddtionName.text = "[53ff6b]" + AwakingItemList[i].AddtionName.text;
                        AwakingItemList[i].AddtionValue.text = "[53ff6b]" + AwakingItemList[i].AddtionValue.text;
                        AwakingItemList[i].AddtionName.text = AwakingItemList[i].AddtionName.text.Replace("[e4eaf9]", string.Empty);
                        AwakingItemList[i].AddtionValue.text = AwakingItemList[i].AddtionValue.text.Replace("[e4eaf9]", string.Empty);
                    }
                }
                else
                {
                    if (!AwakingItemList[i].AddtionName.text.Contains("[e4eaf9]"))
                    {
                        AwakingItemList[i].AddtionName.text = "[e4eaf9]" + AwakingItemList[i].AddtionName.text;
                        AwakingItemList[i].AddtionValue.text = "[e4eaf9]" + AwakingItemList[i].AddtionValue.text;
                        AwakingItemList[i].AddtionName.text = AwakingItemList[i].AddtionName.text.Replace("[53ff6b]", string.Empty);
                        AwakingItemList[i].AddtionValue.text = AwakingItemList[i].AddtionValue.text.Replace("[53ff6b]", string.Empty);
                    }
                }
            }
        }
        // If some row has chain level CurStongerLvl + 1, both current and next are shown. For
        // example, with chain levels 5, 10, 15, strengthen level 9 and row 1 unlocked: maxLevel is
        // 1, current is row index 0 and next is row index 1.
        int nextLevel = CurStongerLvl + 1;
        if (result.ContainsValue(nextLevel))
        {
            // No row unlocked yet gives the "-1" marker that InitEquipAndTips turns into an empty
            // text with the arrow on.
            if (maxLevel == 0)
            {
                nowString = "-1";
            }
            else
            {
                nowString = GetResByAwakingItem(AwakingItemList[maxLevel - 1]);
            }
            // Sequence numbers start at 1, so the row with sequence maxLevel + 1 sits at index
            // maxLevel.
            nextString = GetResByAwakingItem(AwakingItemList[maxLevel]);
        }
        else if (maxLevel != 0)
        {
            // With no next awakening but some unlocked, only the highest unlocked row is shown, in
            // the second text.
            nowString = string.Empty;
            nextString = GetResByAwakingItem(AwakingItemList[maxLevel - 1]);
        }
        else
        {
            nowString = string.Empty;
            nextString = string.Empty;
        }

        string[] totalResult = { nowString, nextString };
        return totalResult;
    }

    public string GetResByAwakingItem(ShowAwaking data)
    {
        // Joins the sequence label, the localized "awake" word, the name and the value; any color
        // tags in the labels come along with them.
        string temp = string.Empty;
        temp = data.AwakeningLevel.text + SystemManager.database.GetLanguagePark("buildequip", "awake") + data.AddtionName.text + data.AddtionValue.text;
        return temp;
    }

    public void Close()
    {
        // Closing hides the selection mask, clears the red lists and refreshes the badges, clears
        // OnceCheck, and hides the pad.
        EquipItemCheckOnMask.gameObject.SetActive(false);
        // Runs while CurrentSelectToggle still names the open tab, so that tab's row badges are
        // refreshed.
        CheckRedPointOnce();
        PadDataManager._buildEquip.OnceCheck = false;
        ShowPad(false);
    }

    protected override void OnDisable()
    {
        // Disabling is final: the textures are unloaded by name and the GameObject is destroyed,
        // so the next opening has to use a new instance.
        base.OnDisable();
        // "MainBg" is unloaded here as well, next to the three circle textures loaded in OnEnable.
        LuaHelper.UnloadObject("MainBg", false);
        LuaHelper.UnloadObject("Circle_Build", false);
        LuaHelper.UnloadObject("Circle_Wash", false);
        LuaHelper.UnloadObject("Circle_Strengthen", false);
        GameObject.Destroy(gameObject);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // Clears the static reference so nothing reaches this destroyed pad through GUIManager,
        // which OnWashMoneyChange's callback would otherwise do.
        GUIManager._Pad_BuildEquip = null;
    }

    public void OnClickWashPlus()
    {
        // Selects the shop pad's toggle 3 before showing it.
        GUIManager.PadShop.SetCurrentToggle(3);
        GUIManager.PadShop.ShowPad(true);
    }

    public void WashEquipItemClick(GuiBagItem item)
    {
        // Icon click on the wash tab. It does what OnWashEquipItemClick does, but also opens the
        // tooltip pad and skips the wash red-list update.
        if (playmusic)
        {
            GameManager.audioManager.PlayUIJMTY1();
        }
        else
        {
            playmusic = true;
        }
        EquipItemCheckOnMask.gameObject.SetActive(true);
        EquipItemCheckOnMask.transform.parent = item.transform.parent;
        EquipItemCheckOnMask.transform.localPosition = Vector3.zero;

        // The icon's parent is the row, and the row's name is its list index.
        NowSelectIndex = item.transform.parent.gameObject.name.ToInt();
        WashEuqipShowObj.SetValue(item.bagItem, false);
        WashEuqipShowObj.posType = PositionType.None;
        WashEuqipShowObj.bagItem.posType = PositionType.None;

        UIToolTipManager.Instance.ShowPad(true, item.bagItem, true);
        // getCostItemTpid reads WashEuqipShowObj, so the display slot must be filled first.
        // washidx and CostItemShopId are set here.
        cost = getCostItemTpid(out washidx, out CostItemShopId);
        // With no matching cost row the method stops, and WashEuqipcostObj keeps the previous
        // item's cost icon.
        if (cost == null)
        {
            return;
        }
        string[] temp = cost.split(",");
        CheckRedPoint(1);
        // The cost icon shows the item id, the first field of "itemId,count".
        WashEuqipcostObj.SetValue(temp[0].ToInt());
        WashEuqipcostObj.posType = PositionType.None;
    }

    public void OnWashEquipItemClick(GameObject item)
    {
        // Row click on the wash tab, and also the automatic first selection from ShowEquipInfo.
        if (playmusic)
        {
            GameManager.audioManager.PlayUIJMTY1();
        }
        else
        {
            playmusic = true;
        }
        EquipItemCheckOnMask.gameObject.SetActive(true);
        EquipItemCheckOnMask.transform.parent = item.transform;
        EquipItemCheckOnMask.transform.localPosition = Vector3.zero;

        NowSelectIndex = item.name.ToInt();
        WashEuqipShowObj.SetValue(BuildEquipItems[NowSelectIndex].Equip.bagItem, false);
        WashEuqipShowObj.posType = PositionType.None;
        WashEuqipShowObj.bagItem.posType = PositionType.None;

        // Same cost lookup as the icon path.
        cost = getCostItemTpid(out washidx, out CostItemShopId);
        if (cost == null)
        {
            return;
        }
        string[] temp = cost.split(",");

        // If the bag cannot cover the chosen cost, the item's backpack id leaves NeedRedWash and
        // the badges are refreshed.
        if (CheckNeedItem(cost) == false)
        {
            PadDataManager._buildEquip.NeedRedWash.Remove(BuildEquipItems[NowSelectIndex].Equip.bagItem.PlayerBackpackID);
            CheckRedPoint();
        }

        WashEuqipcostObj.SetValue(temp[0].ToInt());
        WashEuqipcostObj.posType = PositionType.None;
    }

    /// <summary>
    /// 获取对应的洗练消耗物品Tpid
    /// </summary>
    /// <returns></returns>
    public string getCostItemTpid(out int idx, out int shopID)
    {
        // Rows match on the equipment's LEVEL and QUALITY. COSTITEM has '|' groups, each with ';'
        // alternatives of "itemId,count". The first alternative the bag can cover wins, and idx is
        // its 1-based group index.
        int second_Type = WashEuqipShowObj.bagItem.ItemConfig.SUB_TYPE;
        string Cost_Short = null;
        int Idx_short = 0;
        int ShopID_short = 0;
        // A missing table or list falls through to the null result with idx and shopID of 0.
        if (LoadConfigManager.XilianCostContainer != null && LoadConfigManager.XilianCostContainer.list != null)
        {
            foreach (T_base_xilian_cost item in LoadConfigManager.XilianCostContainer.list)
            {
                // Rows are tried in list order; a later matching row is reached only if no earlier
                // one has an alternative the bag can cover.
                if (item.LEVEL == WashEuqipShowObj.bagItem.ItemConfig.LEVEL && item.QUALITY == WashEuqipShowObj.bagItem.ItemConfig.QUALITY)
                {
                    // For example, "5001,2;5002,1|5003,5" with 0 of 5001 and 1 of 5002 returns
                    // "5002,1" with idx 1.
                    string[] COSTITEM_all = item.COSTITEM.Split('|');

                    for (int i = 0; i < COSTITEM_all.Length; i++)
                    {
                        string[] CODTITEMs = COSTITEM_all[i].Split(';');

                        foreach (string temp2 in CODTITEMs)
                        {
                            // Keeps the first alternative seen, with its group index and shop id,
                            // as the result when nothing can be afforded.
                            if (Cost_Short == null)
                            {
                                Idx_short = i + 1;
                                ShopID_short = item.SHOP_ID;
                                Cost_Short = temp2;
                            }

                            string[] temp = temp2.Split(',');
                            // Affordable means the bag count is at least the required count.
                            if (PlayerManager.bagPacks.GetItemNum(int.Parse(temp[0])) >= int.Parse(temp[1]))
                            {
                                idx = i + 1;
                                shopID = item.SHOP_ID;

                                return temp2;
                            }
                        }
                    }
                }
            }
        }
        // No matching row at all: null, 0 and 0.
        if (Cost_Short == null)
        {
            idx = 0;
            shopID = 0;
            return null;
        }
        // Nothing affordable: the first alternative is returned anyway. In the example above with
        // an empty bag, that is "5001,2" with idx 1, so costs and DIAMOND prices can still be
        // shown.
        idx = Idx_short;
        shopID = ShopID_short;
        return Cost_Short;
    }

    /// <summary>
    /// 点击装备洗练按钮
    /// </summary>
    public void OnClickWashEquipBtn()
    {
        // The second panel opens before the null checks, so a missing item or missing wash data
        // leaves it open and unfilled.
        GameManager.audioManager.PlayUIJMTY1();
        // From here on, order matters: current rows, addition fractions, pending rows, then costs
        // and scores.
        WashEuqipSecondPanel.SetActive(true);
        if (WashEuqipShowObj == null || WashEuqipShowObj.bagItem == null || WashEuqipShowObj.bagItem.xilianProMsg == null)
        {
            return;
        }
        UpdataCurEquDesc(WashEuqipShowObj.bagItem.xilianProMsg.Count);
        setCurEquDesc(WashEuqipShowObj.bagItem.xilianProMsg.Count);
        // With no pending result, replacing is disabled and the addition fractions keep their
        // previous values.
        if (WashEuqipShowObj.bagItem.xilianProPreMsg.Count == 0)
        {
            WashRepalceBtn.isEnabled = false;
            WashCommenAddBtn.gameObject.SetActive(false);
        }
        else
        {
            WashRepalceBtn.isEnabled = true;
            // Both fractions use the item's QUALITY; they differ only in property count, current
            // versus pending.
            AdditionPercent = ComputeCommenAdd(WashEuqipShowObj.bagItem.ItemConfig.QUALITY, WashEuqipShowObj.bagItem.xilianProMsg.Count);
            AdditionPrePercent = ComputeCommenAdd(WashEuqipShowObj.bagItem.ItemConfig.QUALITY, WashEuqipShowObj.bagItem.xilianProPreMsg.Count);
            // The bonus button shows only when the two fractions differ; the text below says
            // whether the pending one is higher.
            WashCommenAddBtn.gameObject.SetActive(AdditionPrePercent != AdditionPercent);
            if (AdditionPrePercent > AdditionPercent)
            {
                WashShowChange.text = SystemManager.database.GetLanguagePark("buildequip", "washbaseattrup");
            }
            else
            {
                WashShowChange.text = SystemManager.database.GetLanguagePark("buildequip", "washbaseattrdown");
            }
        }
        // The pending rows are sized and filled by the pending property count, which can be 0.
        UpdataNextDetail(WashEuqipShowObj.bagItem.xilianProPreMsg.Count);
        setNewEquDesc(WashEuqipShowObj.bagItem.xilianProPreMsg.Count);

        // Fills the cost and score part last, from the cost string chosen at selection time.
        setCostItemShow();
    }

    /// <summary>
    /// 百分比加成属性计算
    /// </summary>
    /// <returns></returns>
    private float ComputeCommenAdd(int quality, int num)
    {
        // Returns the ADDITION of the first row matching both quality and property count, per
        // thousand: 50 gives 0.05. No match gives 0.
        float result = 0f;
        for (int i = 0; i < LoadConfigManager.xilianAddContainer.list.Count; i++)
        {
            if (LoadConfigManager.xilianAddContainer.list[i].QUALITY == quality && LoadConfigManager.xilianAddContainer.list[i].PRO_NUM == num)
            {
                result = LoadConfigManager.xilianAddContainer.list[i].ADDITION / 1000f;
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// 关闭洗练界面
    /// </summary>
    public void OnClickCloseEquipBtn()
    {
        WashEuqipSecondPanel.SetActive(false);
    }

    /// <summary>
    /// 设置洗练物品的物品名和数量
    /// </summary>
    public void setCostItemShow()
    {
        // The preview item is filled even when the cost is null and the method returns right
        // after.
        LookInfoWashItem.SetValue(WashEuqipShowObj.bagItem, false);
        // A null cost (no matching row) leaves the stock, money and score widgets as they were.
        if (cost == null)
        {
            return;
        }
        string[] temp = cost.split(",");
        WashCostItem.SetValue(WashEuqipcostObj.bagItem, false);

        int itemNum = PlayerManager.bagPacks.GetItemNum(temp[0].ToInt());
        int itemCost = temp[1].ToInt();

        // These two counts drive both CheckItemOrMoney and the send branch in
        // OnClickSendWashEquMsgBtn.
        HaveitemNum = itemNum;
        CostItemNum = itemCost;
        CheckItemOrMoney();

        if (WashEuqipShowObj != null)
        {
            if (WashEuqipShowObj.bagItem != null)
            {
                // BagItem.GetTotalEquipScore(0) and (1) feed the current and pending scores. The
                // pending label shows only when a pending result exists.
                WashAttr = WashEuqipShowObj.bagItem.GetTotalEquipScore(0);
                PreWashAttr = WashEuqipShowObj.bagItem.GetTotalEquipScore(1);
                combat_left.text = SystemManager.database.GetLanguagePark("buildequip", "equippoint") + WashAttr.ToString();
                combat_right.gameObject.SetActive(WashEuqipShowObj.bagItem.xilianProPreMsg.Count != 0);
                combat_right.text = SystemManager.database.GetLanguagePark("buildequip", "equippoint") + PreWashAttr.ToString();

                // The arrow hides when the two scores are equal, and shows 箭头上升 only when the
                // pending score is higher.
                FightPointChange.gameObject.SetActive(PreWashAttr != WashAttr);
                if (PreWashAttr > WashAttr)
                {
                    FightPointChange.spriteName = "箭头上升";
                }
                else
                {
                    FightPointChange.spriteName = "箭头下降";
                }
            }
        }
        // Shows the owned count against the needed count; the name is read from the cost item set
        // by the click handlers.
        WashCostItem.SetItemNum(itemNum, itemCost);
        if (WashCostItem.bagItem != null)
        {
            WashCostItemName.text = WashCostItem.bagItem.ItemConfig.NAME;
        }
    }

    /// <summary>
    /// 确认下钱还是物品够
    /// </summary>
    private void CheckItemOrMoney()
    {
        // Prices the shortfall as DIAMOND × CostItemNum, for example 10 × 3 = 30, and chooses
        // which cost row to show and whether the wash button is grayed.
        lable_Money.text = PlayerManager.characterInfo.yb.ToString();
        int needMoneyCost = 0;
        // An unknown shop id leaves the DIAMOND cost at 0.
        if (LoadConfigManager.ShopContainer.dict.ContainsKey(CostItemShopId.ToString()))
        {
            needMoneyCost = LoadConfigManager.ShopContainer.dict[CostItemShopId.ToString()].DIAMOND * CostItemNum;
        }
        lable_cost.text = needMoneyCost.ToString();
        // Shortage branch: the UseMoney toggle decides between the DIAMOND cost row and the item
        // row.
        if (HaveitemNum < CostItemNum)
        {
            // Paying with DIAMOND grays the button only when yb is below the cost.
            if (UseMoney)
            {
                costItem.SetActive(false);
                costMoney.SetActive(true);
                if (needMoneyCost > PlayerManager.characterInfo.yb)
                {
                    WashBtn.SetGray(true);
                }
                else
                {
                    WashBtn.SetGray(false);
                }
            }
            else
            {
                // Short on items with UseMoney off: the item row shows and the button is grayed.
                costItem.SetActive(true);
                costMoney.SetActive(false);
                WashBtn.SetGray(true);
            }
        }
        else
        {
            // Enough items: the item row always wins, whatever UseMoney says.
            costItem.SetActive(true);
            costMoney.SetActive(false);
            WashBtn.SetGray(false);
        }
    }

    /// <summary>
    /// 更新当前装备属性描述
    /// </summary>
    public void UpdataCurEquDesc(int num)
    {
        // Grow-only pool like AddBuildEquipItem. When num is not above EquipDetailNums1, no row is
        // created and the count stays at the pool size.
        int count = num;
        // For example, a pool of 4 and num 6 adds 2 rows; num 3 adds none.
        if (num > EquipDetailNums1)
        {
            count = num - EquipDetailNums1;
        }
        else
        {
            _uigrid1.Reposition();
            _uigrid1.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);
            return;
        }
        for (int i = 0; i < count; i++)
        {
            GameObject equipItem = GameObject.Instantiate(washList1) as GameObject;
            equipItem.transform.parent = _uigrid1.transform;
            equipItem.SetActive(true);
            equipItem.transform.localPosition = Vector3.zero;
            equipItem.transform.localScale = Vector3.one;

            ShowWashDetail detail = new ShowWashDetail();
            detail.list = equipItem;
            // Relies on the template layout: the first child's first and second children are the
            // RichText name and value.
            detail.name = equipItem.transform.GetChild(0).GetChild(0).GetComponent<RichText>();
            detail.Label = equipItem.transform.GetChild(0).GetChild(1).GetComponent<RichText>();
            WashItemDetailList1.Add(detail);
        }
        _uigrid1.Reposition();
        _uigrid1.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);
        // Records the pool size after growth.
        EquipDetailNums1 = num;
    }

    /// <summary>
    /// 设置当前装备属性描述
    /// </summary>
    /// <param name="num"></param>
    public void setCurEquDesc(int num)
    {
        // Pooled rows from num up are hidden first.
        for (int i = num; i < EquipDetailNums1; i++)
        {
            WashItemDetailList1[i].list.SetActive(false);
        }

        // Row i shows xilianProMsg entry i. The pool must already hold num rows, which
        // UpdataCurEquDesc ensures.
        for (int i = 0; i < num; i++)
        {
            IntintMapMsg temp = WashEuqipShowObj.bagItem.xilianProMsg[i];
            string Key = temp.Key.ToString();
            T_base_fighter_property pro = null;
            if (LoadConfigManager.FighterPropertyContainer.dict.ContainsKey(Key))
            {
                pro = LoadConfigManager.FighterPropertyContainer.dict[Key];
            }
            else
            {
                // An unknown property id skips the row: it is neither hidden nor updated, and the
                // following rows are still filled.
                continue;
            }
            string Name = String.Empty;
            float Weight;
            // GetXilianSpecialName also returns a Weight through out, and GetXilianProColor uses
            // it together with the value to pick a text tag and an outline color.
            Name = PadDataManager._buildEquip.GetXilianSpecialName(temp.Key, WashEuqipShowObj.bagItem.ItemConfig.LEVEL, out Weight);
            // With no color entry, the text gets no tag and a black outline.
            XilianProShow xlColor = PadDataManager._buildEquip.GetXilianProColor(Weight, temp.Value);
            Color effectcolor = Color.black;
            string miancolor = string.Empty;
            if (xlColor != null)
            {
                miancolor = xlColor.miancolor;
                effectcolor = xlColor.effectcolor.GetColor();
            }
            string Value = string.Empty;
            // Rate properties store tenths of a percent: 35 shows "+3.5%". Other values show as
            // stored.
            if (pro.IS_RATE == 1)   //百分比属性
            {
                Value = miancolor + pro.NAME + "+" + temp.Value / 10f + "%";
            }
            else
            {
                Value = miancolor + pro.NAME + "+" + temp.Value;
            }
            WashItemDetailList1[i].list.SetActive(true);
            WashItemDetailList1[i].name.text = "[" + Name + "]";
            WashItemDetailList1[i].Label.effectColor = effectcolor;
            WashItemDetailList1[i].Label.text = Value;
        }
    }

    /// <summary>
    /// 更新洗练后一项属性描述
    /// </summary>
    public void UpdataNextDetail(int num)
    {
        // Grow-only pool for the pending rows, the same rule as UpdataCurEquDesc but on _uigrid2
        // and EquipDetailNums2.
        int count = num;
        if (num > EquipDetailNums2)
        {
            count = num - EquipDetailNums2;
        }
        else
        {
            _uigrid2.Reposition();
            _uigrid2.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);
            return;
        }
        for (int i = 0; i < count; i++)
        {
            GameObject equipItem = GameObject.Instantiate(washList2) as GameObject;
            equipItem.transform.parent = _uigrid2.transform;
            equipItem.SetActive(true);
            equipItem.transform.localPosition = Vector3.zero;
            equipItem.transform.localScale = Vector3.one;

            ShowWashDetail detail = new ShowWashDetail();
            detail.list = equipItem;
            detail.name = equipItem.transform.GetChild(0).GetChild(0).GetComponent<RichText>();
            detail.Label = equipItem.transform.GetChild(0).GetChild(1).GetComponent<RichText>();
            WashItemDetailList2.Add(detail);
        }
        _uigrid2.Reposition();
        _uigrid2.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);
        EquipDetailNums2 = num;
    }

    /// <summary>
    /// 设置洗练后装备属性描述
    /// </summary>
    /// <param name="num"></param>
    public void setNewEquDesc(int num)
    {
        // Hides pooled pending rows from num up, then fills from xilianProPreMsg.
        for (int i = num; i < EquipDetailNums2; i++)
        {
            WashItemDetailList2[i].list.SetActive(false);
        }

        for (int i = 0; i < num; i++)
        {
            IntintMapMsg temp = WashEuqipShowObj.bagItem.xilianProPreMsg[i];
            string Key = temp.Key.ToString();
            if (LoadConfigManager.FighterPropertyContainer.dict.ContainsKey(Key) == false)
            {
                // Unlike setCurEquDesc, an unknown property id stops the whole loop, so the later
                // rows keep their previous content.
                return;
            }
            T_base_fighter_property pro = LoadConfigManager.FighterPropertyContainer.dict[Key];
            string Name = string.Empty;
            float Weight;
            Name = PadDataManager._buildEquip.GetXilianSpecialName(temp.Key, WashEuqipShowObj.bagItem.ItemConfig.LEVEL, out Weight);
            XilianProShow xlColor = PadDataManager._buildEquip.GetXilianProColor(Weight, temp.Value);
            Color effectcolor = Color.black;
            string miancolor = string.Empty;
            if (xlColor != null)
            {
                miancolor = xlColor.miancolor;
                effectcolor = xlColor.effectcolor.GetColor();
            }
            string Value = string.Empty;
            if (pro.IS_RATE == 1)   //百分比属性
            {
                Value = miancolor + pro.NAME + "+" + temp.Value / 10f + "%";
            }
            else
            {
                Value = miancolor + pro.NAME + "+" + temp.Value;
            }
            WashItemDetailList2[i].list.SetActive(true);
            WashItemDetailList2[i].name.text = "[" + Name + "]";
            WashItemDetailList2[i].Label.effectColor = effectcolor;
            WashItemDetailList2[i].Label.text = Value;
        }
    }

    /// <summary>
    /// 发送洗练消息
    /// </summary>
    public void OnClickSendWashEquMsgBtn()
    {
        // The target is read before anything else: backpack id and location of the equipment in
        // the wash display slot.
        int playerbackpackID = WashEuqipShowObj.bagItem.PlayerBackpackID;
        int location = GetLocation(playerbackpackID);
        GameManager.audioManager.PlayUIJMTY1();
        // Enough items: send at once if CloseWashTips is set, otherwise ask first when the pending
        // score beats the current one. CloseWashTips is set by the checkbox of the DIAMOND dialog
        // in WashBtnBeforeTips, so ticking it there also skips this check.
        if (HaveitemNum >= CostItemNum)
        {
            if (PadDataManager._buildEquip.CloseWashTips)
            {
                CServicesBlackSmith.SendWashEquipMsg(playerbackpackID, location, washidx);
                return;
            }
            else
            {
                //洗练替换提示
                if (PreWashAttr > WashAttr && PadDataManager._buildEquip.CloseWashCompareTips == false)
                {
                    // The comparison dialog's checkbox sets CloseWashCompareTips, which stops this
                    // dialog on later washes.
                    string tips = SystemManager.database.GetLanguagePark("buildequip", "washgoodtips");
                    if (UIToolTipManager.Instance != null)
                    {
                        // The dialog takes a confirm callback that sends, a cancel callback that
                        // hides it, a checkbox callback, and an empty string.
                        UIToolTipManager.Instance.ShowDialogTip(tips,
                              () =>
                              {
                                  CServicesBlackSmith.SendWashEquipMsg(playerbackpackID, location, washidx);
                              },
                              () =>
                              {
                                  UIToolTipManager.Instance.ToolDialogTip.Show(false);
                              },
                              (bool value) =>
                              {
                                  PadDataManager._buildEquip.CloseWashCompareTips = value;
                              },
                              "");
                    }
                }
                else
                {
                    // Pending result not better, or comparison dialog turned off: send directly.
                    CServicesBlackSmith.SendWashEquipMsg(playerbackpackID, location, washidx);
                }
                return;
            }
        }
        else
        {
            // Short on items with UseMoney off: nothing is sent and no tip is shown;
            // CheckItemOrMoney has already grayed the button.
            if (UseMoney == false)
            {
                //物品不足，又没有钻石选项
                return;
            }
            else
            {//物品不足，使用钻石
                // Same DIAMOND price as CheckItemOrMoney.
                int needMoneyCost = 0;
                if (LoadConfigManager.ShopContainer.dict.ContainsKey(CostItemShopId.ToString()))
                {
                    needMoneyCost = LoadConfigManager.ShopContainer.dict[CostItemShopId.ToString()].DIAMOND * CostItemNum;
                }
                // The callback refreshes the cost display through the GUIManager reference.
                // OnDestroy clears that reference.
                OnWashMoneyChange = () =>
                {
                    GUIManager._Pad_BuildEquip.setCostItemShow();
                };

                // With CloseWashTips set, only yb is checked and the request goes out without any
                // dialog.
                if (PadDataManager._buildEquip.CloseWashTips)
                {
                    if (PlayerManager.characterInfo.yb < needMoneyCost)
                    {
                        UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("buildequip", "gemnotenough"), PopTipMsgType.SYSMSG_TYPE_MSGBOX);
                    }
                    else
                    {
                        CServicesBlackSmith.SendWashEquipMsg(playerbackpackID, location, washidx);
                    }
                }
                else
                {//洗练使用钻石
                    // The comparison dialog comes first; its confirm leads on to the DIAMOND
                    // dialog in WashBtnBeforeTips.
                    if (PreWashAttr > WashAttr && PadDataManager._buildEquip.CloseWashCompareTips == false)
                    {
                        string tips = SystemManager.database.GetLanguagePark("buildequip", "washgoodtips");
                        if (UIToolTipManager.Instance != null)
                        {
                            UIToolTipManager.Instance.ShowDialogTip(tips,
                                  () =>
                                  {
                                      //总数够 进行消息发送
                                      WashBtnBeforeTips();
                                  },
                                  () =>
                                  {
                                      UIToolTipManager.Instance.ToolDialogTip.Show(false); },
                                  (bool value) =>
                                  {
                                      PadDataManager._buildEquip.CloseWashCompareTips = value;
                                  },
                                  "");
                        }
                    }
                    else
                    {
                        // Without the comparison dialog, yb is checked here and again when the
                        // DIAMOND dialog is confirmed.
                        if (PlayerManager.characterInfo.yb < needMoneyCost)
                        {
                            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("buildequip", "gemnotenough"), PopTipMsgType.SYSMSG_TYPE_MSGBOX);
                        }
                        else
                        {
                            WashBtnBeforeTips();
                        }
                    }
                }
            }
            return;
        }
    }

    /// <summary>
    /// 消费物品的提示和发送消息逻辑
    /// </summary>
    public void WashBtnBeforeTips()
    {
        // Recomputes the DIAMOND price, so the dialog shows the cost at the time it opens.
        int needMoneyCost = LoadConfigManager.ShopContainer.dict.ContainsKey(CostItemShopId.ToString()) ? LoadConfigManager.ShopContainer.dict[CostItemShopId.ToString()].DIAMOND * CostItemNum : 0;
        // The localized text must hold a {0} placeholder for the price.
        string tips = string.Format(SystemManager.database.GetLanguagePark("buildequip", "washusegem"), needMoneyCost);
        if (UIToolTipManager.Instance != null)
        {
            // Confirming checks yb again and only then reads the target and sends, so a change
            // while the dialog is open is taken into account.
            UIToolTipManager.Instance.ShowDialogTip(tips,
                  () =>
                  {
                      if (PlayerManager.characterInfo.yb < needMoneyCost)
                      {
                          UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("buildequip", "gemnotenough"), PopTipMsgType.SYSMSG_TYPE_MSGBOX);
                      }
                      else
                      {
                          //总数够 进行消息发送
                          int playerbackpackID = WashEuqipShowObj.bagItem.PlayerBackpackID;
                          int location = GetLocation(playerbackpackID);
                          CServicesBlackSmith.SendWashEquipMsg(playerbackpackID, location, washidx);
                      }
                  },
                  () =>
                  {
                      UIToolTipManager.Instance.ToolDialogTip.Show(false);
                  },
                  (bool value) =>
                  {
                      // The checkbox sets CloseWashTips, which skips this dialog and the
                      // comparison dialog on later washes.
                      PadDataManager._buildEquip.CloseWashTips = value;
                  },
                  "");
        }
    }

    /// <summary>
    /// 发送洗练装备最终确认消息
    /// </summary>
    public void OnClickSendConfirmWashEquMsgBtn()
    {
        // Confirms replacing the current wash properties with the pending ones. Only a pending set
        // that scores lower asks first.
        GameManager.audioManager.PlayUIJMTY1();
        // Both scores come from ComputeWashFightNum on the same display item.
        if (ComputeWashFightNum(WashEuqipShowObj.bagItem.xilianProPreMsg) < ComputeWashFightNum(WashEuqipShowObj.bagItem.xilianProMsg))
        {
            ConfirmWashBtnBeforeTips();
        }
        else
        {
            int playerbackpackID = WashEuqipShowObj.bagItem.PlayerBackpackID;
            int location = GetLocation(playerbackpackID);
            // Sends only backpack id and location; the pending set that gets applied is not part
            // of the request.
            CServicesBlackSmith.SendWashEquipConfirmMsg(playerbackpackID, location);
        }
    }

    /// <summary>
    /// 计算单个洗练装备洗练属性的战力
    /// </summary>
    /// <param name="washInfo"></param>
    /// <returns></returns>
    public int ComputeWashFightNum(IList<IntintMapMsg> washInfo)
    {
        // A null or empty list scores 0, without the base part added below.
        if (washInfo == null)
        {
            return 0;
        }
        if (washInfo.Count == 0)
        {
            return 0;
        }
        var result = 0;
        for (var j = 0; j < washInfo.Count; j++)
        {
            // Each property adds BATTLE_RATE × value, cut to an int per property: "1.5" × 7 adds
            // 10.
            result += (int)(float.Parse(LoadConfigManager.FighterPropertyContainer.dict[washInfo[j].Key.ToString() ].BATTLE_RATE) * washInfo[j].Value);
        }
        // The base score uses the first '|' segment of PRO, like GetTotalEquipScore.
        string[] proInfos = WashEuqipShowObj.bagItem.ItemConfig.PRO.Split('|');

        float ScoreRate = 1f;
        //计算Addition.xml里面的百分比加成
        for (var i = 0; i < LoadConfigManager.xilianAddContainer.list.Count; i++)
        {
            // The first addition row matching the item's QUALITY and this list's property count
            // raises the base rate by ADDITION / 1000.
            if (LoadConfigManager.xilianAddContainer.list[i].QUALITY == WashEuqipShowObj.bagItem.ItemConfig.QUALITY && LoadConfigManager.xilianAddContainer.list[i].PRO_NUM == washInfo.Count)
            {
                ScoreRate += LoadConfigManager.xilianAddContainer.list[i].ADDITION / 1000f;
                break;
            }
        }
        // The total is the property sum plus the base score at the raised rate.
        result += UtilityTools.GetEquipScore(proInfos[0], ScoreRate);
        return result;
    }

    /// <summary>
    /// 确认洗练提示
    /// </summary>
    public void ConfirmWashBtnBeforeTips()
    {
        // The format call gets no arguments, so the localized text is shown as it is.
        string tips = string.Format(SystemManager.database.GetLanguagePark("buildequip", "washreplacetips"));
        if (UIToolTipManager.Instance != null)
        {
            // This dialog has no checkbox, so it shows on every downgrade.
            UIToolTipManager.Instance.ShowDialogTip(tips,
                  () =>
                  {
                      //总数够 进行消息发送
                      int playerbackpackID = WashEuqipShowObj.bagItem.PlayerBackpackID;
                      int location = GetLocation(playerbackpackID);
                      CServicesBlackSmith.SendWashEquipConfirmMsg(playerbackpackID, location);
                  },
                  () =>
                  {
                      UIToolTipManager.Instance.ToolDialogTip.Show(false);
                  });
        }
    }

    public void setPreViewEqupWashList(BagItem item)
    {
        // Refresh after a wash reply: the row at NowSelectIndex and the display slot take the
        // returned item, and the cost is looked up again.
        BuildEquipItems[NowSelectIndex].Equip.SetValue(item, false);
        BuildEquipItems[NowSelectIndex].Equip.posType = PositionType.None;
        WashEuqipShowObj.SetValue(item, false);
        WashEuqipShowObj.posType = PositionType.None;
        // The cost must be recomputed before OnClickWashEquipBtn, whose setCostItemShow reads it.
        cost = getCostItemTpid(out washidx, out CostItemShopId);

        // With no cost row the panel is not refreshed and no effect plays.
        if (cost == null)
        {
            return;
        }
        string[] temp = cost.split(",");

        WashEuqipcostObj.SetValue(temp[0].ToInt());
        WashEuqipcostObj.posType = PositionType.None;

        // Rebuilds the second panel. That also plays the click sound and opens the panel if it was
        // closed.
        OnClickWashEquipBtn();

        _uigrid2.Reposition();
        _uigrid2.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);

        // An empty pending set plays WashEffect1 and a non-empty one WashEffect2.
        if (item.xilianProPreMsg != null)
        {
            if (item.xilianProPreMsg.Count == 0)
            {
                ShowEffect(WashEffect1);
            }
            else
            {
                ShowEffect(WashEffect2);
            }
        }
    }

    private void ShowEffect(UISpriteAnimation Effect)
    {
        // The callback is attached before Play, so the effect hides after one run.
        Effect.gameObject.SetActive(true);
        Effect.ResetToBeginning();
        // Replaces any earlier OnceDoneAction on this animation.
        Effect.OnceDoneAction = () =>
        {
            Effect.gameObject.SetActive(false);
        };
        Effect.Play();
    }

    /// <summary>
    /// 使用钻石状态改变
    /// </summary>
    public void OnUseDimValueChange()
    {
        // Reads the toggle that raised the event and re-prices the cost display.
        UseMoney = UIToggle.current.value;
        setCostItemShow();
    }
    /// <summary>
    /// Icon click on the gem tab. Besides what OnBaoshiEquipItemClick does, it opens the tooltip
    /// pad.
    /// </summary>
    public void OnBaoshiItemClick(GuiBagItem item)
    {
        if (playmusic)
        {
            GameManager.audioManager.PlayUIJMTY1();
        }
        else
        {
            playmusic = true;
        }
        EquipItemCheckOnMask.gameObject.SetActive(true);
        EquipItemCheckOnMask.transform.parent = item.transform.parent;
        EquipItemCheckOnMask.transform.localPosition = Vector3.zero;

        // The icon's parent is the row, and the row's name is its list index.
        NowSelectIndex = item.transform.parent.gameObject.name.ToInt();
       
        UIToolTipManager.Instance.ShowPad(true, item.bagItem, true);
        BaoshiEuqipShowObj.SetValue(item.bagItem, false);
        BaoshiEuqipShowObj.posType = PositionType.None;
        BaoshiEuqipShowObj.bagItem.posType = PositionType.None;
        // Hole positions and states belong to the new item, so the hole selection marker is
        // hidden.
        setStoneListIcon(item);
        SelectHoleSprite.gameObject.SetActive(false);
    }
    /// <summary>
    /// Row click on the gem tab, and also the automatic first selection from ShowEquipInfo.
    /// </summary>
    public void OnBaoshiEquipItemClick(GameObject item)
    {
        if (playmusic)
        {
            GameManager.audioManager.PlayUIJMTY1();
        }
        else
        {
            playmusic = true;
        }
        EquipItemCheckOnMask.gameObject.SetActive(true);
        EquipItemCheckOnMask.transform.parent = item.transform;
        EquipItemCheckOnMask.transform.localPosition = Vector3.zero;

        NowSelectIndex = item.name.ToInt();
        BaoshiEuqipShowObj.SetValue(BuildEquipItems[NowSelectIndex].Equip.bagItem, false);
        BaoshiEuqipShowObj.posType = PositionType.None;
        BaoshiEuqipShowObj.bagItem.posType = PositionType.None;
        // Rebuilds the hole ring for the display item.
        setStoneListIcon(BaoshiEuqipShowObj);
        SelectHoleSprite.gameObject.SetActive(false);
    }

    /// <summary>
    /// Rebuilds the hole ring from the T_base_beset row of the item's SUB_TYPE. MOST is the number
    /// of hole slots to show.
    /// </summary>
    public void setStoneListIcon(GuiBagItem item)
    {
        T_base_beset beseddata = null;

        // A SUB_TYPE with no beset row returns early, leaving the previous item's holes on screen.
        if (!LoadConfigManager.BesetContainer.Dic.ContainsKey(item.bagItem.ItemConfig.SUB_TYPE))
        {
            return;
        }
        beseddata = LoadConfigManager.BesetContainer.Dic[item.bagItem.ItemConfig.SUB_TYPE];

        //初始化当前装备的可打孔松石列表
        AddInlayHoleList(beseddata.MOST);
        // Must run before RePosition, which places only the slots this call leaves active.
        initInlayHoleData(beseddata.MOST);

        // Places the active slots on a circle around NowInlayEquip.
        RePosition(beseddata.MOST);
        // Any open gem picker belongs to the previous item, so it is closed.
        if (GemShowPanel.activeSelf)
        {
            GemShowPanel.SetActive(false);
        }
        CheckRedPoint(1);
    }

    /// <summary>
    /// 镶嵌孔位物品点击
    /// </summary>
    public void clickStoneIcons(GuiBagItem item)
    {
        GameManager.audioManager.PlayUIJMTY1();
        // The slot's name is its index in InlayHoleList. An empty name keeps the previous
        // curSelectPos.
        if (!item.gameObject.name.IsNullOrEmpty())
        {
            curSelectPos = item.gameObject.name.ToInt();      //当前装备中我点击的那个孔号，取值范围0 -- 5
        }
        // 宝石选中的标记sprite[点击一个item，对应的物体孔上有选中效果]
        SelectHoleSprite.gameObject.SetActive(true);
        // The marker is moved under the clicked slot; OnClickClearInlayIcon later checks that it
        // is there.
        SelectHoleSprite.transform.parent = item.transform;
        SelectHoleSprite.transform.localPosition = Vector3.zero;
        

        //镶嵌事件只有没有镶嵌宝石才可以点击
        if (InlayHoleList[curSelectPos].InlayHole.activeSelf)
        {
            // An open, empty hole: the candidate gems are gathered from the bag again on every
            // click.
            ShowCanSelectGemsList(BaoshiEuqipShowObj.bagItem.ItemConfig.SUB_TYPE);   //这个方法会重新计算有多少宝石
            // No fitting gem in the bag: a link tip with a fixed id and position is shown instead
            // of the picker.
            if (canInlayStoneLists.Count == 0)
            {
                UIToolTipManager.Instance.ShowLinkFuncTips(true, 212102, new Vector3(-70, -65, -800));
            }
            else
            {
                // The picker pool grows to the candidate count, then the rows are filled; each
                // row's click sends an inlay.
                GemShowName.text = SystemManager.database.GetLanguagePark("buildequip", "gemshowname");
                NoGemShow.SetActive(false);
                GemShowPanel.SetActive(true);
                AddShowStoneList(canInlayStoneLists.Count);
                //初始化宝石展示区域的数据
                initShowStoneListInfo(canInlayStoneLists.Count);
            }
        }
        // An unopened hole: SUB_TYPEs listed in Const.NotOpenHoleList only get a message, and the
        // others are offered the open-hole dialog.
        if (InlayHoleList[curSelectPos].NotOpen.activeSelf)
        {
            if (Const.NotOpenHoleList.Contains(BaoshiEuqipShowObj.bagItem.ItemConfig.SUB_TYPE))
            {
                UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("buildequip", "notopenhole"), PopTipMsgType.SYSMSG_TYPE_MIDMSG);     
            }
            else
            {
                OnOpenHoleTips(SystemManager.database.GetLanguagePark("buildequip", "inlaytips"));
            }
            
        }
        // The picker is laid out again and scrolled to the start after any change.
        GemShowGrid.Reposition();
        GemShowGrid.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);
    }

    /// <summary>
    /// 添加宝石展示,多出的部分增加
    /// 少了的移出
    /// </summary>
    /// <param name="num"></param>
    public void AddShowStoneList(int num)
    {
        // Grow-only picker pool shared by gem candidates and by compose equipment candidates.
        // CurrentGemShowNum stays at the pool size when num is smaller.
        int count = num;
        // For example, a pool of 3 and num 5 creates 2 rows; num 2 creates none.
        if (num > CurrentGemShowNum)
        {
            count = num - CurrentGemShowNum;
        }
        else
        {
            GemShowGrid.Reposition();
            GemShowGrid.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);
            return;
        }
        for (int i = 0; i < count; i++)
        {
            GameObject item = GameObject.Instantiate(GemShowItem) as GameObject;
            item.transform.parent = GemShowGrid.transform;
            item.SetActive(true);

            item.transform.localPosition = Vector3.zero;
            item.transform.localScale = Vector3.one;

            // The row name equals its list index, which OnClickAddEuqip parses back.
            item.name = GemStoneShowList.Count.ToString();
            GemStoneShow newItem = new GemStoneShow();

            newItem.GemStoneItemBtn = item.GetComponent<UIButton>();
            newItem.item = item.transform.Find("GemItem").GetComponent<GuiBagItem>();
            newItem.GemStoneName = item.transform.Find("name").GetComponent<UILabel>();
            newItem.Addition = item.transform.Find("Addition").GetComponent<UILabel>();
            GemStoneShowList.Add(newItem);
        }
        GemShowGrid.Reposition();
        GemShowGrid.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);
        // Records the pool size after growth.
        CurrentGemShowNum = num;
    }

    /// <summary>
    /// 初始化宝石展示区域的数据
    /// </summary>
    public void initShowStoneListInfo(int num)
    {
        // Hides pooled rows from num up, then fills rows 0 to num-1 from canInlayStoneLists in its
        // sorted order.
        for (int i = num; i < CurrentGemShowNum; i++)
        {
            GemStoneShowList[i].GemStoneItemBtn.gameObject.SetActive(false);
        }

        // The caller grows the pool to num first, so every index here exists.
        for (int i = 0; i < num; i++)
        {
            GemStoneShowList[i].GemStoneItemBtn.gameObject.SetActive(true);

            GemStoneShowList[i].item.SetValue(canInlayStoneLists[i].item, false);
            // Replaces the row's click handler; the equipment path in initShowEquipListInfo sets a
            // different one on the same pooled rows.
            GemStoneShowList[i].GemStoneItemBtn.transform.GetComponent<UIEventListener>().onClick = OnClickAddStone;
            GemStoneShowList[i].GemStoneName.text = canInlayStoneLists[i].item.ItemConfig.NAME;
            string proInfo = canInlayStoneLists[i].item.ItemConfig.PRO;
            // Shows the gem's first "propertyId,value" pair from PRO, for example "+3.5%" for a
            // rate property stored as 35.
            GemStoneShowList[i].Addition.text = GetFightProperty(proInfo.Split(',')[0], proInfo.Split(',')[1].ToInt());
        }
    }

    /// <summary>
    /// Opens the confirm dialog for opening the hole at curSelectPos. The hole is sent 1-based, as
    /// curSelectPos + 1.
    /// </summary>
    public void OnOpenHoleTips(string tips)
    {

        if (UIToolTipManager.Instance != null)
        {
            UIToolTipManager.Instance.ShowDialogTip(tips,
                  () =>
                  {

                      // Confirming checks yb against the fixed amount 200 before sending.
                      if (PlayerManager.characterInfo.yb < 200)
                      {
                          UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("buildequip", "inlayfail"), PopTipMsgType.SYSMSG_TYPE_MSGBOX);
                      }
                      else
                      {
                          // A refresh after the reply is left to OnInlayHoleMsgReturn.
                          CServicesBlackSmith.SendBlackSmithOpenHole(BaoshiEuqipShowObj.bagItem.PlayerBackpackID, GetLocation(BaoshiEuqipShowObj.bagItem.PlayerBackpackID), curSelectPos + 1);
                      }
                  },
                  () =>
                  {
                      UIToolTipManager.Instance.ToolDialogTip.Show(false);
                  });
        }
    }

    /// <summary>
    /// 添加镶嵌孔信息,多出的部分增加
    /// 少了的移出
    /// </summary>
    /// <param name="num"></param>
    public void AddInlayHoleList(int num)
    {
        // Grow-only pool of hole slots. CurrentHoleNum stays at the pool size when num is smaller.
        int count = num;
        if (num > CurrentHoleNum)
        {
            count = num - CurrentHoleNum;
        }
        else
        {
            return;
        }

        for (int i = 0; i < count; i++)
        {
            // Slots are clones of NowInlayEquip, parented under Stones.
            GameObject item = GameObject.Instantiate(NowInlayEquip.gameObject) as GameObject;
            item.transform.parent = Stones.transform;
            item.SetActive(true);
            item.transform.localPosition = Vector3.zero;
            item.transform.localScale = Vector3.one;

            // The slot name equals its list index, which the hole click handlers read into
            // curSelectPos.
            item.name = InlayHoleList.Count.ToString();
            GemStoneInLay newInlayItem = new GemStoneInLay();

            newInlayItem.item = item.transform.GetComponent<GuiBagItem>();
            newInlayItem.NotOpen = item.transform.Find("NotOpen").gameObject;
            newInlayItem.InlayHole = item.transform.Find("InlayHole").gameObject;
            // The "lock" and "RedColor" children are optional and checked for null. NotOpen,
            // InlayHole, SpriteBg and LabelCount must exist in the template.
            if (item.transform.Find("lock") != null)
            {
                newInlayItem.Lock = item.transform.Find("lock").gameObject;
            }
            if (item.transform.Find("RedColor") != null)
            {
                newInlayItem.RedColor = item.transform.Find("RedColor").gameObject;
            }
            newInlayItem.SpriteBg = item.transform.Find("SpriteBg").GetComponent<UISprite>();
            newInlayItem.Level = item.transform.Find("LabelCount").GetComponent<UILabel>();
            InlayHoleList.Add(newInlayItem);
        }
        // Records the pool size after growth.
        CurrentHoleNum = num;
    }

    /// <summary>
    /// 计算装备孔位的坐标信息
    /// </summary>
    /// <param name="num"></param>
    public void RePosition(int num)
    {
        //中心点坐标，这里就是第一个Item的坐标
        Vector2 centerPos = new Vector2(NowInlayEquip.transform.localPosition.x, NowInlayEquip.transform.localPosition.y);

        // Every slot first goes to NowInlayEquip's position, so hidden slots stay at the center.
        for (int i = 0; i < InlayHoleList.Count; i++)
        {
            InlayHoleList[i].item.transform.localPosition = NowInlayEquip.transform.localPosition;  //这里已经显示第一个
        }
        //按照item数量 把360平分，得到每一个item与item之间的角度
        anglePerItem = (Math.PI * 2) / num;
        // The start offset depends on the pool size CurrentHoleNum, not on num: even pools start
        // at angle 0, odd pools at 90 degrees.
        if (CurrentHoleNum % 2 == 0)
        {
            offsetangle = 0;
        }
        else
        {
            // With 3 slots and a pool of 3, slot 0 is at 90 degrees, straight above, and the
            // others at 210 and 330 degrees.
            offsetangle = Math.PI / 2;
        }
        // Active slot i sits at angle 2π·i/num plus the offset, at radius 150 from the center.
        // With 4 slots and offset 0 they sit at (150,0), (0,150), (-150,0) and (0,-150) relative
        // to the center.
        for (int i = 0; i < InlayHoleList.Count; i++)
        {
            if (InlayHoleList[i].item.gameObject.activeSelf)
            {
                InlayHoleList[i].item.transform.localPosition = new Vector3(
                    (float)(Radius * Math.Cos(anglePerItem * i + offsetangle) + centerPos.x),
                    (float)(Radius * Math.Sin(anglePerItem * i + offsetangle) + centerPos.y), 0);

            }
        }
    }

    /// <summary>
    /// 根据数据配置初始化当前装备的可镶嵌松石孔数量信息
    /// </summary>
    /// <param name="num"></param>
    public void initInlayHoleData(int num)
    {
        // Slots from num up are hidden before anything else.
        for (int i = num; i < CurrentHoleNum; i++)
        {
            InlayHoleList[i].item.gameObject.SetActive(false);
        }
        // More BesetMsg entries than slots returns here, after the hiding, without touching slots
        // 0 to num-1.
        if (BaoshiEuqipShowObj.bagItem.BesetMsg.Count > num)
        {
            //数据错误
            return;
        }

        // BesetMsg keys are 1-based hole numbers and become 0-based slot indexes here. The sends
        // add 1 back.
        HoleDic.Clear();
        for (int i = 0; i < BaoshiEuqipShowObj.bagItem.BesetMsg.Count; i++)
        {
            // Each hole number must appear only once in BesetMsg.
            HoleDic.Add(BaoshiEuqipShowObj.bagItem.BesetMsg[i].Key - 1, BaoshiEuqipShowObj.bagItem.BesetMsg[i].Value);
        }

        // Every slot is reset first, to an empty round icon with the open-hole click, and then
        // takes one of three states from HoleDic.
        for (int i = 0; i < num; i++)
        {
            InlayHoleList[i].item.gameObject.SetActive(true);
            //初始化道具
            InlayHoleList[i].item.SetValue((BagItem)null, false);
            // The background takes the widget's round frame name, read after it was cleared.
            if (InlayHoleList[i].SpriteBg != null)
            {
                InlayHoleList[i].SpriteBg.spriteName = InlayHoleList[i].item.YuanroundName;
            }
            InlayHoleList[i].item.isYuanIcon = true;
            InlayHoleList[i].item.uiQual.spriteName = string.Empty;
            // An empty or unopened slot opens the picker or the open-hole dialog on click; a slot
            // holding a gem gets OnClickOffHole below.
            InlayHoleList[i].item.ActionOnClick = clickStoneIcons;
            //很多孔是锁着的，这里把孔的解锁标记隐藏掉
            if (InlayHoleList[i].Lock != null)
            {
                InlayHoleList[i].Lock.SetActive(false);
            }
            //很多孔未解锁所以，宝石镶嵌是空的，这里把宝石镶嵌空的标记隐藏掉
            if (InlayHoleList[i].RedColor != null)
            {
                InlayHoleList[i].RedColor.SetActive(false);
            }
            // A key in HoleDic means the hole is open. Its value decides between showing a gem and
            // an empty socket.
            if (HoleDic.ContainsKey(i))
            {
                InlayHoleList[i].key = i;
                InlayHoleList[i].value = HoleDic[i];
                //根据空洞数据显示所有空洞可以镶嵌的宝石
                if (InlayHoleList[i].value != 0)
                {
                    // A non-zero value is shown as an item id. The slot then selects for removal
                    // on click, and both the open-socket and unopened markers are hidden.
                    InlayHoleList[i].item.SetValue(InlayHoleList[i].value);
                    if (InlayHoleList[i].SpriteBg != null)
                    {
                        InlayHoleList[i].SpriteBg.spriteName = InlayHoleList[i].item.YuanroundName;
                    }
                    InlayHoleList[i].Level.effectStyle = UILabel.Effect.Outline;
                    InlayHoleList[i].Level.effectColor = Color.black;
                    InlayHoleList[i].item.isYuanIcon = true;
                    InlayHoleList[i].item.uiQual.spriteName = string.Empty;
                    InlayHoleList[i].item.ActionOnClick = OnClickOffHole;
                    InlayHoleList[i].InlayHole.SetActive(false);
                    InlayHoleList[i].NotOpen.SetActive(false);
                    // The NotOpen label text is picked by SUB_TYPE even while the marker is
                    // hidden, so it is ready if the slot becomes unopened.
                    if (Const.NotOpenHoleList.Contains(BaoshiEuqipShowObj.bagItem.ItemConfig.SUB_TYPE))
                    {
                        InlayHoleList[i].NotOpen.GetComponentInChildren<UILabel>(true).text = SystemManager.database.GetLanguagePark("buildequip", "nothole");     //腰带与头盔需要点击开孔
                    }
                    else
                    {
                        InlayHoleList[i].NotOpen.GetComponentInChildren<UILabel>(true).text = SystemManager.database.GetLanguagePark("buildequip", "nothole2");
                    }
                }
                else
                {
                    // A value of 0 is an open socket with no gem: InlayHole shows, and a click
                    // opens the gem picker.
                    InlayHoleList[i].InlayHole.SetActive(true);
                    InlayHoleList[i].NotOpen.SetActive(false);
                    if (Const.NotOpenHoleList.Contains(BaoshiEuqipShowObj.bagItem.ItemConfig.SUB_TYPE))
                    {
                        InlayHoleList[i].NotOpen.GetComponentInChildren<UILabel>(true).text = SystemManager.database.GetLanguagePark("buildequip", "nothole");
                    }
                    else
                    {
                        InlayHoleList[i].NotOpen.GetComponentInChildren<UILabel>(true).text = SystemManager.database.GetLanguagePark("buildequip", "nothole2");
                    }
                }
            }
            else
            {
                //孔没有找到
                InlayHoleList[i].InlayHole.SetActive(false);
                // No key means the hole is not open: NotOpen shows, and a click leads to the
                // open-hole path in clickStoneIcons.
                InlayHoleList[i].NotOpen.SetActive(true);
                if (Const.NotOpenHoleList.Contains(BaoshiEuqipShowObj.bagItem.ItemConfig.SUB_TYPE))
                {
                    InlayHoleList[i].NotOpen.GetComponentInChildren<UILabel>().text = SystemManager.database.GetLanguagePark("buildequip", "nothole");
                }
                else
                {
                    InlayHoleList[i].NotOpen.GetComponentInChildren<UILabel>().text = SystemManager.database.GetLanguagePark("buildequip", "nothole2");
                }
            }
        }
    }


    /// <summary>
    /// 选中已镶嵌宝石的孔
    /// </summary>
    public void OnClickOffHole(GuiBagItem item)
    {
        // Only selects a slot that holds a gem. Removing it takes OnClickClearInlayIcon.
        GameManager.audioManager.PlayUIJMTY1();
        // An empty name keeps the previous curSelectPos.
        if (!item.gameObject.name.IsNullOrEmpty())
        {
            curSelectPos = item.gameObject.name.ToInt();      //当前装备中我点击的那个孔号，取值范围0 -- 5
        }
        // 宝石选中的标记sprite[点击一个item，对应的物体孔上有选中效果]
        SelectHoleSprite.gameObject.SetActive(true);
        SelectHoleSprite.transform.parent = item.transform;
        SelectHoleSprite.transform.localPosition = Vector3.zero;
    }

    /// <summary>
    /// 镶嵌宝石
    /// </summary> 
    public void OnClickAddStone(GameObject item)
    {
        // Inlays the clicked picker row's gem into the hole at curSelectPos.
        GameManager.audioManager.PlayUIJMTY1();
        // Sends the equipment's backpack id and location, the 1-based hole and the gem stack's
        // backpack id.
        CServicesBlackSmith.SendBlackSmithbeset(BaoshiEuqipShowObj.bagItem.PlayerBackpackID, GetLocation(BaoshiEuqipShowObj.bagItem.PlayerBackpackID), curSelectPos + 1, item.GetComponentInChildren<GuiBagItem>().bagItem.PlayerBackpackID);
    }

    /// <summary>
    /// 将宝石先摘除
    /// </summary>
    public void OnClickClearInlayIcon()
    {
        // Removal needs the marker under the slot at curSelectPos and a gem in that slot; each
        // missing condition shows its own tip.
        GameManager.audioManager.PlayUIJMTY1();
        //镶嵌宝石选中物体判断
        if (!SelectHoleSprite.transform.IsChildOf(InlayHoleList[curSelectPos].item.transform))
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("buildequip", "noselecttips"), PopTipMsgType.SYSMSG_TYPE_MIDMSG);
            return;
        }
        // An empty slot has no bagItem after initInlayHoleData cleared it.
        if (InlayHoleList[curSelectPos].item.bagItem == null)
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("buildequip", "nothavegem"), PopTipMsgType.SYSMSG_TYPE_MSGBOX);
            return;
        }
        // The hole is sent 1-based.
        CServicesBlackSmith.SendBlackSmithBesetClear(BaoshiEuqipShowObj.bagItem.PlayerBackpackID, GetLocation(BaoshiEuqipShowObj.bagItem.PlayerBackpackID), curSelectPos + 1);
    }

    /// <summary>
    /// 根据装备subType返回可以镶嵌的所有item
    /// </summary>
    /// <param name="subType_"></param>
    private void ShowCanSelectGemsList(int subType_)
    {
        // Always starts from an empty list, so a SUB_TYPE with no beset row leaves it empty, and
        // clickStoneIcons then shows the link tip.
        canInlayStoneLists.Clear();
        T_base_beset beseddata = null;
        if (!LoadConfigManager.BesetContainer.Dic.ContainsKey(subType_))
        {
            return;
        }
        beseddata = LoadConfigManager.BesetContainer.Dic[subType_];
        // One entry per bag stack whose SUB_TYPE is in the comma list GEM_SUBTYPE, so one item id
        // can appear more than once.
        foreach (KeyValuePair<int, BagItem> item in PlayerManager.bagPacks.BagItemPackIndexs)
        {
            // GEM_SUBTYPE is compared as text with SUB_TYPE.ToString().
            string[] GEM_SUBTYPE = beseddata.GEM_SUBTYPE.Split(new char[] { ',' });
            if (GEM_SUBTYPE.Contains(item.Value.ItemConfig.SUB_TYPE.ToString()))
            {
                stoneCanInlayList temp = new stoneCanInlayList();
                temp.tpid = item.Value.ItemConfig.ITEM_ID;
                // cnt is the total count for the item id, not the count in this stack.
                temp.cnt = PlayerManager.bagPacks.GetItemCount(temp.tpid);
                temp.item = item.Value;
                canInlayStoneLists.Add(temp);
            }
        }
        // Highest QUALITY first. OrderByDescending keeps bag order between equal qualities.
        canInlayStoneLists = canInlayStoneLists.OrderByDescending(o => o.item.ItemConfig.QUALITY).ToList();
    }

    /// <summary>
    /// 宝石镶嵌展示界面点击获得信息
    /// </summary>
    public string GetFightProperty(string key, int value)
    {
        // An unknown property key gives an empty string.
        string result = string.Empty;
        if (LoadConfigManager.FighterPropertyContainer.dict.ContainsKey(key))
        {
            T_base_fighter_property pro = LoadConfigManager.FighterPropertyContainer.dict[key];
            // Rate properties store tenths of a percent: 35 gives "name+3.5%".
            if (pro.IS_RATE == 1)
            {
                result = pro.NAME + "+" + value / 10f + "%";
            }
            else
            {
                result = pro.NAME + "+" + value;
            }
        }
        return result;
    }

    /// <summary>
    /// 宝石镶嵌回调
    /// </summary>
    public void OnInlayHoleMsgReturn(BagItem item)
    {
        // Refresh after an inlay, removal or open-hole reply. NowSelectIndex must still point at
        // that equipment's row.
        BuildEquipItems[NowSelectIndex].Equip.SetValue(item,false);
        BuildEquipItems[NowSelectIndex].Equip.posType = PositionType.None;
        BaoshiEuqipShowObj.SetValue(item,false);
        BaoshiEuqipShowObj.posType = PositionType.None;
        // Rebuilds the hole ring from the returned item's BesetMsg.
        setStoneListIcon(BaoshiEuqipShowObj);
    }


    /// <summary>
    /// Binds the picker's background click to close the picker, once, from Start.
    /// </summary>
    private void GemShowPanelClose()
    {
        UIEventListener Boardevent = UIEventListener.Get(GemPanelBg);
        Boardevent.onClick = (o) =>
        {
            GemShowPanel.SetActive(false);
        };
    }

    /// <summary>
    /// dicPage maps a page id to a map from type id to compose rows. The first row of the page's
    /// first type supplies the page name and the level gate.
    /// </summary>
    public void initComposePageFiliter()
    {
        //Page
        foreach (var item in LoadConfigManager.ComposeContainer.dicPage)
        {
            // Pages whose first row has an empty PAGE_NAME are left out of the popup.
            var firstItem = item.Value.First();
            if (!string.IsNullOrEmpty(firstItem.Value[0].PAGE_NAME))
            {
                // Pages above the player's level are left out. Start calls this once, so pages
                // unlocked later in the same instance do not appear.
                if ((long)PlayerManager.characterInfo.level >= item.Value.First().Value[0].LEVEL)       //判断等级是否满足显示
                {
                    // The page id is stored as the popup item's data and read back by
                    // OnComposePageValueChange.
                    PageFiliter.AddItem(item.Value.First().Value[0].PAGE_NAME, item.Key);
                }
                PageFiliter.alignment = NGUIText.Alignment.Center;
            }
        }
    }

    /// <summary>
    /// 根据主界面的页卡来选择出相应的二级界面分类
    /// </summary>
    /// <param name="typeID"></param>
    public void initComposeTypeFiliter(int typeID)
    {
        // Rebuilds the type popup for one page. Types with an empty TYPE_NAME or above the
        // player's level are left out.
        TypeFiliter.Clear();
        // The first row of each type supplies its name and level gate.
        foreach (var item in LoadConfigManager.ComposeContainer.dicPage[typeID])
        {
            if (!string.IsNullOrEmpty(item.Value[0].TYPE_NAME))
            {
                if ((long)PlayerManager.characterInfo.level >= item.Value[0].LEVEL)       //判断等级是否满足显示
                {
                    TypeFiliter.AddItem(item.Value[0].TYPE_NAME, item.Key);
                }
                TypeFiliter.alignment = NGUIText.Alignment.Center;
            }
        }
        // Selects the first remaining type, so at least one type of the page must pass the
        // filters.
        TypeFiliter.value = TypeFiliter.items[0];
    }

    /// <summary>
    /// 主界面，动态数据刷新(由左至右)
    /// </summary>
    public void OnComposePageValueChange()
    {
        // Maps the shown text back to the page id, rebuilds the types, then the compose list.
        GameManager.audioManager.PlayUIJMTY1();
        // A localized popup shows translated text, so the value is translated before the lookup in
        // items.
        string selectedItem = UIPopupList.current.isLocalized ? Localization.Get(UIPopupList.current.value) : UIPopupList.current.value;
        // IndexOf finds the first item with that text, so two pages with the same name both
        // resolve to the first.
        int index = UIPopupList.current.items.IndexOf(selectedItem);
        // itemData holds the ids stored by AddItem, in the same order as items.
        NowSelectPage = (int)UIPopupList.current.itemData[index];
        // The type list is rebuilt before the compose list, so NowSelectType is refreshed through
        // the type popup's own handler.
        initComposeTypeFiliter(NowSelectPage);
        onClickMiddlePopUplist();
    }

    public void OnComposeTypeValueChange()
    {
        // Same text-to-id mapping as the page handler, for the type popup.
        GameManager.audioManager.PlayUIJMTY1();
        string selectedItem = UIPopupList.current.isLocalized ? Localization.Get(UIPopupList.current.value) : UIPopupList.current.value;
        int index = UIPopupList.current.items.IndexOf(selectedItem);
        // The type id is stored before the list is rebuilt from the page and type pair.
        NowSelectType = (int)UIPopupList.current.itemData[index];
        onClickMiddlePopUplist();
    }

    /// <summary>
    /// 刷新合成列表并选中第一个可用项
    /// </summary>
    public void onClickMiddlePopUplist()
    {
        // Rebuilds the compose rows for NowSelectPage and NowSelectType and selects the first
        // visible row, if there is one.
        GameManager.audioManager.PlayUIJMTY1();
        // A 0 means no page or type has been chosen yet, so there is nothing to build.
        if (NowSelectPage == 0 || NowSelectType == 0)
        {
            return;
        }
        // The pool grows to the row count, then initStoneLevelItemInfo fills and filters the rows.
        AddStoneLevelItem(LoadConfigManager.ComposeContainer.dicPage[NowSelectPage][NowSelectType].Count);
        initStoneLevelItemInfo(NowSelectType, LoadConfigManager.ComposeContainer.dicPage[NowSelectPage][NowSelectType].Count);

        // Rows can all be hidden by career, level or the bag filter; in that case nothing is
        // selected.
        if (CheckEnabel())
        {
            OnClickStoneSynthesisItem(StoneLevelList[CheckFirstActiveIndex()].CurrentBtn);
        }
    }

    /// <summary>
    /// 检查是否有一个孔位可以使用
    /// </summary>
    public bool CheckEnabel()
    {
        // True when at least one pooled row is active; rows past the current count were hidden by
        // initStoneLevelItemInfo.
        int num = 0;
        for (int i = 0; i < StoneLevelList.Count; i++)
        {
            if (StoneLevelList[i].CurrentBtn.gameObject.activeSelf)
            {
                num++;
            }
        }
        if (num > 0)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 返回第一个显示为true的索引
    /// </summary>
    public int CheckFirstActiveIndex()
    {
        // Falls back to 0 when no row is active, so callers check CheckEnabel first.
        for (int i = 0; i < StoneLevelList.Count; i++)
        {
            if (StoneLevelList[i].CurrentBtn.gameObject.activeSelf)
            {
                return i;
            }
        }
        return 0;
    }

    /// <summary>
    /// All entries of "itemId,count;itemId,count" must be covered by the bag. For example,
    /// "5001,3;5002,1" needs at least 3 of 5001 and 1 of 5002. An empty string is always true.
    /// </summary>
    public bool CheckNeedItem(string CostItem)
    {
        if (CostItem.Length == 0)
        {
            return true;
        }
        // The first entry the bag cannot cover returns false.
        string[] CostItems = CostItem.Split(';');

        for (var i = 0; i < CostItems.Length; i++)
        {
            string[] items = CostItems[i].Split(',');
            if (PlayerManager.bagPacks.GetItemNum(int.Parse(items[0])) < int.Parse(items[1]))
            {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// 宝石合成:添加动态列表,多出的部分增加
    /// 少了的移出
    /// </summary>
    /// <param name="num"></param>
    public void AddStoneLevelItem(int num)
    {
        // Grow-only pool of compose rows; currentStoneLevelNum stays at the pool size when num is
        // smaller.
        int count = num;
        if (num > currentStoneLevelNum)
        {
            count = num - currentStoneLevelNum;
        }
        else
        {
            StoneLevelGrid.Reposition();
            StoneLevelGrid.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);
            return;
        }
        for (int i = 0; i < count; i++)
        {
            GameObject item = GameObject.Instantiate(StoneLevelItem) as GameObject;
            item.transform.parent = StoneLevelGrid.transform;
            item.SetActive(true);

            item.transform.localPosition = Vector3.zero;
            item.transform.localScale = Vector3.one;

            StoneLevelShow newItem = new StoneLevelShow();
            newItem.CurrentBtn = item.GetComponent<UIButton>();
            newItem.Name = item.transform.Find("name").GetComponent<UILabel>();
            newItem.item = item.transform.Find("GemItem").GetComponent<GuiBagItem>();
            newItem.Red = item.transform.Find("Red").gameObject;
            StoneLevelList.Add(newItem);
        }
        StoneLevelGrid.Reposition();
        StoneLevelGrid.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);
        currentStoneLevelNum = num;
    }

    /// <summary>
    /// 初始化宝石合成列表的数据
    /// </summary>
    public void initStoneLevelItemInfo(int type, int num)
    {
        // Pooled rows from num up are hidden and cleared of type, name and info, which
        // CheckComposeRed skips.
        for (int i = num; i < currentStoneLevelNum; i++)
        {
            StoneLevelList[i].CurrentBtn.gameObject.SetActive(false);
            StoneLevelList[i].type = 0;
            StoneLevelList[i].Name.text = string.Empty;
            StoneLevelList[i].info = null;
        }
        // A type missing from the page returns after clearing the extra rows, leaving rows 0 to
        // num-1 as they were.
        if (!LoadConfigManager.ComposeContainer.dicPage[NowSelectPage].ContainsKey(type))
        {
            return;
        }
        for (int i = 0; i < num; i++)
        {
            StoneLevelList[i].CurrentBtn.gameObject.SetActive(true);
            // The button name is the row index, which OnClickStoneSynthesisItem parses into
            // CurrentSelectIndex.
            StoneLevelList[i].CurrentBtn.name = i.ToString();
            StoneLevelList[i].type = type;
            StoneLevelList[i].info = LoadConfigManager.ComposeContainer.dicPage[NowSelectPage][type][i];
            // Picks the target id that matches the player through GetNowCareerItem; 0 means none.
            int itemid = GetNowCareerItem(StoneLevelList[i].info.TARGET_ITEM);
            // No matching target hides the row, but its info is still kept.
            if (itemid == 0)
            {
                StoneLevelList[i].CurrentBtn.gameObject.SetActive(false);
            }
            else
            {
                StoneLevelList[i].item.SetValue(itemid);
                StoneLevelList[i].Name.text = UIUtility.GetItemColorbyQual(StoneLevelList[i].item.bagItem.ItemConfig.QUALITY, false) + StoneLevelList[i].item.bagItem.ItemConfig.NAME + "[-]";
                // Rows above the player's level are hidden.
                if ((long)PlayerManager.characterInfo.level < StoneLevelList[i].info.LEVEL)    //判断等级是否满足显示
                {
                    StoneLevelList[i].CurrentBtn.gameObject.SetActive(false);
                }
                else
                {
                    // With the bag filter on, a row also hides when initCostItemListData fails for
                    // a count of 1.
                    if (IsShowBagStone)
                    {
                        if (!PadDataManager._buildEquip.initCostItemListData(1, StoneLevelList[i].info, UseStongToBnd, UseDimForSuccess))
                        {
                            StoneLevelList[i].CurrentBtn.gameObject.SetActive(false);
                        }
                    }
                }
            }
        }
        StoneLevelGrid.Reposition();
        StoneLevelGrid.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);
    }

    /// <summary>
    /// TARGET_ITEM is "itemId,count" entries separated by ';'. The first id that passes
    /// IsMatchMyCarAndCampAndSex(2) is returned, and 0 when none does.
    /// </summary>
    public int GetNowCareerItem(string TargetItemsInfo)
    {
        // A single entry with no ';' goes through the same test.
        if (TargetItemsInfo.Contains(';'))
        {
            string[] TargetItems = TargetItemsInfo.Split(';');
            for (var i = 0; i < TargetItems.Length; i++)
            {
                // Only the id before the first comma is tested; the count is ignored.
                int targetId = TargetItems[i].Split(',')[0].ToInt();
                if (targetId.IsMatchMyCarAndCampAndSex(2))
                {
                    return targetId;
                }
            }
        }
        else
        {
            int targetId = TargetItemsInfo.Split(',')[0].ToInt();
            if (targetId.IsMatchMyCarAndCampAndSex(2))
            {
                return targetId;
            }
        }
        return 0;
    }


    /// <summary>
    /// Selecting a compose row resets the count to 1 and fills the materials, target, money, rate
    /// and DIAMOND displays. If this row last had an equipment slot filled by hand, a fitting item
    /// is put back in that slot.
    /// </summary>
    public void OnClickStoneSynthesisItem(UIButton StoneItemBtn)
    {
        GameManager.audioManager.PlayUIJMTY1();
        // The selection frame moves under the clicked row.
        CheckOnFrame.transform.parent = StoneItemBtn.transform;
        CheckOnFrame.transform.localPosition = Vector3.zero;
        CheckOnFrame.SetActive(true);
        // The row button's name is its index in StoneLevelList.
        CurrentSelectIndex = StoneItemBtn.name.ToInt();
        // REMOVE RED
        StoneLevelList[CurrentSelectIndex].Red.SetActive(false);
        // Selecting a row removes its COMPOSE_ID from the compose red list.
        PadDataManager._buildEquip.NeedRedCompose.Remove(StoneLevelList[CurrentSelectIndex].info.COMPOSE_ID);

        // THE_BEST, when set, is turned into a BagItem by ClanData.GetBagItem for the best-result
        // preview.
        if (string.IsNullOrEmpty(StoneLevelList[CurrentSelectIndex].info.THE_BEST))
        {
            ShowBestItem.gameObject.SetActive(false);
        }
        else
        {
            ShowBestItem.gameObject.SetActive(true);
            string[] _item = StoneLevelList[CurrentSelectIndex].info.THE_BEST.Split(',');
            BagItem bi = ClanData.GetBagItem(_item);
            if (bi != null)
            {
                ShowBestItem.SetValue(bi, false);
            }
        }

        // No target for the player returns here, after the badge and preview updates but before
        // the materials are filled.
        int itemid = GetNowCareerItem(StoneLevelList[CurrentSelectIndex].info.TARGET_ITEM);
        if (itemid == 0)
        {
            return;
        }
        // COMPOSE_TYPE 3 (ReplaceEquip) builds the material list with the replace entries put in
        // front.
        int type = StoneLevelList[CurrentSelectIndex].info.COMPOSE_TYPE;
        switch (type)
        {
            case (int)SelectEquipType.ReplaceEquip:
                SetNeedsMaterials(ComposeNeed, StoneLevelList[CurrentSelectIndex].info, true, SelectEquipType.ReplaceEquip);
                break;
            default:
                SetNeedsMaterials(ComposeNeed, StoneLevelList[CurrentSelectIndex].info);
                break;
        }
        // The help button then shows this row's DESC.
        HelpTips = StoneLevelList[CurrentSelectIndex].info.DESC;
        // Pages 1, 4 and 9 hide the count selector. Other pages show it and hide the tips label.
        switch (StoneLevelList[CurrentSelectIndex].info.PAGE)
        {
            case 1:
            case 4:
            case 9:
                ComposeNumSelect.SetActive(false);//装备打造已经把加减删掉了
                break;
            default:
                ComposeNumSelect.SetActive(true);//如果合成是宝石,炼制物品不需要一些东西
                tips.text = string.Empty;
                tips.gameObject.SetActive(false);
                break;
        }

        TargetItem.SetValue(itemid);
        // With STONEINFO as "itemId,count", the bound-stone widget shows the owned count against
        // the count needed for one compose. ShowStoneItem is hidden in both branches.
        if (!string.IsNullOrEmpty(StoneLevelList[CurrentSelectIndex].info.STONEINFO))
        {
            ShowStoneItem.SetActive(false);
            int tstoneId = StoneLevelList[CurrentSelectIndex].info.STONEINFO.Split(',')[0].ToInt();
            StongToBnd.SetValue(tstoneId);
            StongToBnd.SetItemNum(PlayerManager.bagPacks.GetItemNum(tstoneId), StoneLevelList[CurrentSelectIndex].info.STONEINFO.Split(',')[1].ToInt());
        }
        else
        {
            ShowStoneItem.SetActive(false);
        }

        TargetItemName.text = SystemManager.database.GetLanguagePark("buildequip", "preview");
        // The count goes back to 1 on every selection.
        NeedComposeNum = 1;
        ComposeNum.text = NeedComposeNum.ToString();
        // The money line is hidden when MONEY is 0, and its text takes the "[f96657]" tag when
        // gold is short.
        CostMoney.transform.parent.gameObject.SetActive((StoneLevelList[CurrentSelectIndex].info.MONEY == 0) ? false : true);
        if (PlayerManager.characterInfo.gold < StoneLevelList[CurrentSelectIndex].info.MONEY)
        {
            CostMoney.text = "[f96657]" + StoneLevelList[CurrentSelectIndex].info.MONEY + "[-]";
        }
        else
        {
            CostMoney.text = StoneLevelList[CurrentSelectIndex].info.MONEY.ToString();
        }

        // Des sits lower when the count selector is visible.
        if (ComposeNumSelect.activeSelf)
        {
            Des.transform.localPosition = new Vector3(103f, -162f, 0f);
        }
        else
        {
            Des.transform.localPosition = new Vector3(103f, -150f, 0f);
        }
        Des.text = StoneLevelList[CurrentSelectIndex].info.DESC2;
        // RATE is per thousand and shown as a percent: 850 shows 85%.
        SucessRate.text = SystemManager.database.GetLanguagePark("buildequip", "successrate") + "[53ff6b]" + (StoneLevelList[CurrentSelectIndex].info.RATE / 10f) + "%[-]";
        // A DIAMOND option shows only when the row has a DIAMOND cost.
        if (StoneLevelList[CurrentSelectIndex].info.DIAMOND != 0)
        {
            ShowDim.SetActive(true);
            UseDim.text = SystemManager.database.GetLanguagePark("buildequip", "cost") + "[739afb]" + StoneLevelList[CurrentSelectIndex].info.DIAMOND + "[-]";
        }
        else
        {
            ShowDim.SetActive(false);
        }
        // If one compose cannot be covered, the method stops before restoring any chosen
        // equipment.
        if (!PadDataManager._buildEquip.initCostItemListData(1, StoneLevelList[CurrentSelectIndex].info, UseStongToBnd, UseDimForSuccess))
        {
            return;
        }
        // IsClickSelectItem holds the COMPOSE_ID of the row where OnClickAddEuqip last filled a
        // slot, and 0 when there is none.
        if (IsClickSelectItem == 0)
        {
            return;
        }
        // Only when the same row is selected again is a fitting item put back into slot
        // SelectEquipIndex. Any other row clears the marker.
        if (IsClickSelectItem == StoneLevelList[CurrentSelectIndex].info.COMPOSE_ID)
        {
            // For pages other than 2 the candidate list is recomputed first; page 2 keeps the list
            // from the last picker opening.
            if (StoneLevelList[CurrentSelectIndex].info.PAGE != 2)
            {
                ComputeNowNeedItemSelectList();
            }
            BagItem bi = null;
            // The first candidate found in the bag is used. Equipped candidates are skipped, and
            // the result need not be the item chosen before.
            if (NowNeedItemSelectList.Count > 0)
            {
                foreach (KeyValuePair<int, int> item in NowNeedItemSelectList)
                {
                    if (PlayerManager.bagPacks.BagItemPackIndexs.ContainsKey(item.Key))
                    {
                        bi = PlayerManager.bagPacks.BagItemPackIndexs[item.Key];
                        break;
                    }
                }
                if (bi != null)
                {
                    // SetNeedsMaterials has just reset the slots, so the chosen item is written
                    // back with a count of 1 of 1, and its click reopens the picker.
                    GuiBagItem needItem = ComposeNeed.transform.GetChild(SelectEquipIndex).GetComponent<GuiBagItem>();
                    needItem.SetValue(bi, false);
                    needItem.SetItemNum(1, 1);
                    needItem.ActionOnClick = OnClickAddEquip;
                    ///打造宝石时只有二级界面有饰品，要把饰品移到选择中
                    if (StoneLevelList[CurrentSelectIndex].info.PAGE == 2 && StoneLevelList[CurrentSelectIndex].info.TYPE == 5)
                    {
                        PadDataManager._buildEquip.RemoveNeedItem(bi.PlayerBackpackID);
                        needItem.ActionOnClick = null;
                    }
                    needItem.ItemLink.SetActive(false);
                }
            }
        }
        else
        {
            // Another row was selected, so the restore marker is cleared.
            IsClickSelectItem = 0;
        }
    }

    /// <summary>
    /// 点击合成按钮
    /// </summary>
    public void OnComposeBtnClick()
    {
        // Two checks run before sending: the slot at SelectEquipIndex must be filled, then
        // initCostItemListData must succeed for NeedComposeNum. Both failures show the same tip.
        GameManager.audioManager.PlayUIJMTY1();
        // CheckCanCompose also rebuilds NowComposeNeedItemList, which the send below uses.
        if (!CheckCanCompose())
        {
            UIToolTipManager.Instance.ToolPopTip.Show(SystemManager.database.GetLanguagePark("buildequip", "composenotenough"));
            return;
        }
        // Checked at the chosen count and with the current bound-stone and DIAMOND toggles.
        if (PadDataManager._buildEquip.initCostItemListData(NeedComposeNum, StoneLevelList[CurrentSelectIndex].info, UseStongToBnd, UseDimForSuccess))
        {
            ComposeBtnBeforeTips();
        }
        else
        {
            UIToolTipManager.Instance.ToolPopTip.Show(SystemManager.database.GetLanguagePark("buildequip", "composenotenough"));
        }
    }

    public void ComposeBtnBeforeTips()
    {
        // Sends the request without a dialog. The two toggles are sent as 0 or 1.
        int useBnd = UseStongToBnd ? 1 : 0;
        int useDim = UseDimForSuccess ? 1 : 0;
        // Sends COMPOSE_ID, the DIAMOND flag, the material list built by CheckCanCompose, the
        // count and the bound-stone flag.
        CServicesBlackSmith.SendBlacksmithCompose(StoneLevelList[CurrentSelectIndex].info.COMPOSE_ID,useDim, NowComposeNeedItemList, NeedComposeNum, useBnd);

        // For page 5 only, the level of the first COST_ITEM id is looked up.
        if (StoneLevelList[CurrentSelectIndex].info.PAGE == 5)
        {
            int wordLevel = 0;
            // Only the id before the first comma of COST_ITEM is used.
            string gemItemWord = StoneLevelList[CurrentSelectIndex].info.COST_ITEM.Split(',')[0];
            if (LoadConfigManager.ItemContainer.dict.ContainsKey(gemItemWord))
            {
                wordLevel = LoadConfigManager.ItemContainer.dict[gemItemWord].LEVEL;
            }
            // When that level exceeds 5, the data manager gets a callback that rebuilds the
            // current compose rows; this file only assigns it.
            if (wordLevel > 5)
            {
                PadDataManager._buildEquip.gemComposeAC = () =>
                {
                    initStoneLevelItemInfo(NowSelectType, LoadConfigManager.ComposeContainer.dicPage[NowSelectPage][NowSelectType].Count);
                };
            }
        }
    }

    /// <summary>
    /// 检查是否材料都设置过至少一次
    /// </summary>
    /// <returns></returns>
    public bool CheckCanCompose()
    {
        // Rebuilds the send list from every material slot and reports whether the slot at
        // SelectEquipIndex holds an item.
        NowComposeNeedItemList.Clear();
        // HasBnd is set whenever any slot holds a bound item.
        HasBnd = false;
        for (int i = 0; i < ComposeNeed.transform.childCount; i++)
        {
            GuiBagItem item = ComposeNeed.transform.GetChild(i).GetComponent<GuiBagItem>();
            if (item.bagItem != null)
            {
                if (item.bagItem.IsBinding == 1)
                {
                    HasBnd = true;
                }
                // A slot holding a real bag or equipment stack sends its backpack id with the
                // location from GetLocation.
                if (item.bagItem.PlayerBackpackID != 0)
                {
                    obretix_wwIntIntMapMsg itemTemp = new obretix_wwIntIntMapMsg();
                    itemTemp.Key = item.bagItem.PlayerBackpackID;
                    itemTemp.Value = GetLocation(item.bagItem.PlayerBackpackID);
                    NowComposeNeedItemList.Add(itemTemp);
                }
                else
                {
                   // A slot shown only from config (backpack id 0) sends every bag stack of that
                   // item id, each with value 1.
                   foreach(var items in PlayerManager.bagPacks.BagItemPackIndexs)
                   {
                       if(items.Value.ItemConfig.ITEM_ID == item.bagItem.ItemId)
                       {
                           obretix_wwIntIntMapMsg itemTemp = new obretix_wwIntIntMapMsg();
                           itemTemp.Key = items.Value.PlayerBackpackID;
                           itemTemp.Value = 1;
                           NowComposeNeedItemList.Add(itemTemp);
                       }
                   }
                }
            }
        }
        // Only slot SelectEquipIndex must be filled. Material slots filled from config always hold
        // a BagItem after SetNeedsMaterials.
        if (ComposeNeed.transform.GetChild(SelectEquipIndex).GetComponent<GuiBagItem>().bagItem == null)
        {
            return false;
        }
        return true;
    }

    public void OnUseStoneToggleValueChange()
    {
        GameManager.audioManager.PlayUIJMTY1();
        UseStongToBnd = UIToggle.current.value;
        // A toggle change resets the count to 1 but does not refresh the cost labels.
        NeedComposeNum = 1;
        ComposeNum.text = NeedComposeNum.ToString();
    }

    /// <summary>
    /// Same reset as the bound-stone toggle, for the DIAMOND toggle.
    /// </summary>
    public void OnUseDimToggleValueChange()
    {
        GameManager.audioManager.PlayUIJMTY1();
        UseDimForSuccess = UIToggle.current.value;
        NeedComposeNum = 1;
        ComposeNum.text = NeedComposeNum.ToString();
    }
    /// <summary>
    /// Toggles the bag filter and re-filters the current rows without growing the pool, since page
    /// and type are unchanged.
    /// </summary>
    public void OnBagStoneToggleValueChange()
    {
        GameManager.audioManager.PlayUIJMTY1();
        IsShowBagStone = UIToggle.current.value;
        // Before any page and type have been chosen there are no rows to filter.
        if (NowSelectPage == 0 || NowSelectType == 0)
        {
            return;
        }
        // Hidden rows can include the selected one, so the first visible row is selected again
        // when there is one.
        initStoneLevelItemInfo(NowSelectType, LoadConfigManager.ComposeContainer.dicPage[NowSelectPage][NowSelectType].Count);
        if (CheckEnabel())
        {
            OnClickStoneSynthesisItem(StoneLevelList[CheckFirstActiveIndex()].CurrentBtn);
        }
    }

    /// <summary>
    /// Count changes are allowed only when COMPOSE_TYPE is 1; other rows show a tip.
    /// </summary>
    public void OnMinusBtnClick()
    {
        GameManager.audioManager.PlayUIJMTY1();
        if (StoneLevelList[CurrentSelectIndex].info.COMPOSE_TYPE != 1)
        {
            UIToolTipManager.Instance.ToolPopTip.Show(SystemManager.database.GetLanguagePark("buildequip", "composenotmore"));
            return;
        }
        // The lower bound here is 0, not 1.
        NeedComposeNum--;
        if (NeedComposeNum < 0)
        {
            NeedComposeNum = 0;
            return;
        }
        // The new count must pass initCostItemListData, otherwise the step is undone and the label
        // keeps the old count.
        if (PadDataManager._buildEquip.initCostItemListData(NeedComposeNum, StoneLevelList[CurrentSelectIndex].info, UseStongToBnd, UseDimForSuccess))
        {
            ComposeNum.text = NeedComposeNum.ToString();
        }
        else
        {
            NeedComposeNum++;
        }
        if (UseDimForSuccess)
        {
            // The DIAMOND text is DIAMOND × count, for example 20 × 3 = 60.
            UseDim.text = SystemManager.database.GetLanguagePark("buildequip", "cost") + "[739afb]" + (StoneLevelList[CurrentSelectIndex].info.DIAMOND * NeedComposeNum) + "[-]";
        }
        if (UseStongToBnd)
        {
            // The bound-stone widget shows the owned count against the STONEINFO count ×
            // NeedComposeNum.
            StongToBnd.SetItemNum(PlayerManager.bagPacks.GetItemNum(StoneLevelList[CurrentSelectIndex].info.STONEINFO.Split(',')[0].ToInt()),
                StoneLevelList[CurrentSelectIndex].info.STONEINFO.Split(',')[1].ToInt() * NeedComposeNum);
        }
    }

    /// <summary>
    /// One step up, kept only if initCostItemListData succeeds at the new count.
    /// </summary>
    public void OnAddBtnClick()
    {
        GameManager.audioManager.PlayUIJMTY1();
        if (StoneLevelList[CurrentSelectIndex].info.COMPOSE_TYPE != 1)
        {
            UIToolTipManager.Instance.ToolPopTip.Show(SystemManager.database.GetLanguagePark("buildequip", "composenotmore"));
            return;
        }
        // The increment is tried first and undone on failure, so the count never goes past the
        // largest count that can be covered.
        NeedComposeNum++;
        if (PadDataManager._buildEquip.initCostItemListData(NeedComposeNum, StoneLevelList[CurrentSelectIndex].info, UseStongToBnd, UseDimForSuccess))
        {
            ComposeNum.text = NeedComposeNum.ToString();
        }
        else
        {
            // Undone after a failed check; the DIAMOND and bound-stone displays below then use the
            // restored count.
            NeedComposeNum--;
        }
        if (UseDimForSuccess)
        {
            UseDim.text = SystemManager.database.GetLanguagePark("buildequip", "cost") + "[739afb]" + (StoneLevelList[CurrentSelectIndex].info.DIAMOND * NeedComposeNum) + "[-]";
        }
        if (UseStongToBnd)
        {
            StongToBnd.SetItemNum(PlayerManager.bagPacks.GetItemNum(StoneLevelList[CurrentSelectIndex].info.STONEINFO.Split(',')[0].ToInt()),
                StoneLevelList[CurrentSelectIndex].info.STONEINFO.Split(',')[1].ToInt() * NeedComposeNum);
        }
    }

    /// <summary>
    /// Finds the largest count that can be covered by trying 1, 2, 3 and so on until
    /// initCostItemListData fails.
    /// </summary>
    public void OnMaxBtnClick()
    {
        GameManager.audioManager.PlayUIJMTY1();
        if (StoneLevelList[CurrentSelectIndex].info.COMPOSE_TYPE != 1)
        {
            UIToolTipManager.Instance.ToolPopTip.Show(SystemManager.database.GetLanguagePark("buildequip", "composenotmore"));
            return;
        }
        // For example, if up to 4 can be covered, counts 1 to 5 are tried and the count becomes 4.
        // If even 1 fails, it becomes 0.
        int tempCnt = 1;
        while (true)
        {
            // The loop's only exit is the first failing count.
            if (PadDataManager._buildEquip.initCostItemListData(tempCnt, StoneLevelList[CurrentSelectIndex].info, UseStongToBnd, UseDimForSuccess))
            {
                NeedComposeNum = tempCnt;
            }
            else
            {
                // The count is the last one that passed.
                NeedComposeNum = tempCnt - 1;
                break;
            }
            tempCnt++;
        }

        ComposeNum.text = NeedComposeNum.ToString();
        if (UseDimForSuccess)
        {
            UseDim.text = SystemManager.database.GetLanguagePark("buildequip", "cost") + "[739afb]" + (StoneLevelList[CurrentSelectIndex].info.DIAMOND * NeedComposeNum) + "[-]";
        }
        if (UseStongToBnd)
        {
            StongToBnd.SetItemNum(PlayerManager.bagPacks.GetItemNum(StoneLevelList[CurrentSelectIndex].info.STONEINFO.Split(',')[0].ToInt()),
                StoneLevelList[CurrentSelectIndex].info.STONEINFO.Split(',')[1].ToInt() * NeedComposeNum);
        }
    }

    /// <summary>
    /// Jumps from the gem tab to composing on page 5.
    /// </summary>
    public void OnBaoComposeBtnClick()
    {
        GameManager.audioManager.PlayUIJMTY1();
        // The page popup is set to the name of page 5's first type's first row.
        PageFiliter.value = LoadConfigManager.ComposeContainer.dicPage[5].First().Value[0].PAGE_NAME;
        // Switches the left toggles to index 1, the compose tab.
        SetCurrentToggle(1);
        StoneLevelGrid.Reposition();
        StoneLevelGrid.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);
        ComposeNeed.GetComponent<UIGrid>().Reposition();
    }

    /// <summary>
    /// Opens the preview panel and fills it with the current row's targets for the player.
    /// </summary>
    public void PreviewCompose()
    {
        GameManager.audioManager.PlayUIJMTY1();
        PreviewPanel.SetActive(true);
        SetPreviewShow();
    }

    /// <summary>
    /// A selected row with no info shows nothing new; the panel keeps its previous rows.
    /// </summary>
    public void SetPreviewShow()
    {
        if (StoneLevelList[CurrentSelectIndex].info == null)
        {
            return;
        }
        // TargetItemList decides how many preview rows grow and fill.
        GetTargetItemList(StoneLevelList[CurrentSelectIndex].info.TARGET_ITEM);
        AddPreviewComposeItem(TargetItemList.Count);
        initPreviewComposeItem(TargetItemList.Count);
    }

    public void ClosePreviewComposePanel()
    {
        PreviewPanel.SetActive(false);
    }

    /// <summary>
    /// 添加预览列表,多出的部分增加
    /// 少了的移出
    /// </summary>
    /// <param name="num"></param>
    public void AddPreviewComposeItem(int num)
    {
        // Grow-only preview pool; CurrentPreviewNum stays at the pool size when num is smaller.
        int count = num;
        if (num > CurrentPreviewNum)
        {
            count = num - CurrentPreviewNum;
        }
        else
        {
            PreviewGrid.Reposition();
            PreviewGrid.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);
            return;
        }
        for (int i = 0; i < count; i++)
        {
            GameObject item = GameObject.Instantiate(PreviewItem) as GameObject;
            item.transform.parent = PreviewGrid.transform;
            item.SetActive(true);
            item.transform.localPosition = Vector3.zero;
            item.transform.localScale = Vector3.one;

            StoneLevelShow newItem = new StoneLevelShow();
            newItem.CurrentBtn = item.GetComponent<UIButton>();
            newItem.Name = item.transform.Find("name").GetComponent<UILabel>();
            newItem.item = item.transform.Find("GemItem").GetComponent<GuiBagItem>();
            newItem.item.SetActive(true);
            PreviewComposeList.Add(newItem);
        }
        PreviewGrid.Reposition();
        PreviewGrid.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);
        CurrentPreviewNum = num;
    }

    /// <summary>
    /// 初始化预览的数据
    /// </summary>
    public void initPreviewComposeItem(int num)
    {
        // Extra pooled rows are hidden and cleared. Each shown row takes one target id and its
        // name in the quality color.
        for (int i = num; i < CurrentPreviewNum; i++)
        {
            PreviewComposeList[i].CurrentBtn.gameObject.SetActive(false);
            PreviewComposeList[i].type = 0;
            PreviewComposeList[i].Name.text = string.Empty;
            PreviewComposeList[i].info = null;
        }
        for (int i = 0; i < num; i++)
        {
            PreviewComposeList[i].CurrentBtn.gameObject.SetActive(true);
            // The button name is the row index, which OnClickTargetItem reads back.
            PreviewComposeList[i].CurrentBtn.name = i.ToString();
            PreviewComposeList[i].type = NowSelectType;
            PreviewComposeList[i].info = null;
            int itemid = TargetItemList[i];
            // The item is shown from its id alone, and the name color follows its QUALITY.
            PreviewComposeList[i].item.SetValue(itemid);
            PreviewComposeList[i].Name.text = UIUtility.GetItemColorbyQual(PreviewComposeList[i].item.bagItem.ItemConfig.QUALITY, false) + PreviewComposeList[i].item.bagItem.ItemConfig.NAME + "[-]";
        }
        PreviewGrid.Reposition();
        PreviewGrid.transform.parent.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);
    }

    /// <summary>
    /// 根据当前职业显示目标材料
    /// </summary>
    public void GetTargetItemList(string TargetItem)
    {
        // Always starts empty, so a null or empty TARGET_ITEM gives an empty preview.
        TargetItemList.Clear();
        // Entries are "itemId,count" separated by ';'; only the id is kept.
        if (!string.IsNullOrEmpty(TargetItem))
        {
            string[] TargetItems = TargetItem.Split(';');
            for (var i = 0; i < TargetItems.Length; i++)
            {
                int targetId = TargetItems[i].Split(',')[0].ToInt();
                // Only ids that pass IsMatchMyCarAndCampAndSex are listed.
                if (targetId.IsMatchMyCarAndCampAndSex())
                {
                    TargetItemList.Add(targetId);
                }
            }

        }
    }

    /// <summary>
    /// Opens the item tooltip for a preview row.
    /// </summary>
    public void OnClickTargetItem(UIButton btn)
    {
        // The row button's name is its index in PreviewComposeList.
        CurrentSelectPreview = btn.name.ToInt();
        if (PreviewComposeList[CurrentSelectPreview].item.bagItem != null)
        {
            UIToolTipManager.Instance.ShowPad(true, PreviewComposeList[CurrentSelectPreview].item.bagItem, true);
        }
    }

    private void PreviewClose()
    {
        UIEventListener Boardevent = UIEventListener.Get(PreviewBg.gameObject);
        Boardevent.onClick = (o) =>
        {
            PreviewPanel.SetActive(false);
        };
    }

    /// <summary>
    /// Shows whichever help text was set last: the tab's tip from the toggle handler or the
    /// selected row's DESC.
    /// </summary>
    public void ShowComposeTips()
    {
        GameManager.audioManager.PlayUIJMTY1();
        // HelpTips stays empty until a tab or row has set it.
        UIToolTipManager.Instance.ShowHelpTip(HelpTips);
    }

    /// <summary>
    /// 立即获得
    /// </summary>
    public void OnClickQuickBuy(GameObject go, T_base_compose info)
    {
        // go is the QuickBuy child of a material slot, so the slot's GuiBagItem is found among its
        // parents.
        GuiBagItem guiBagItem = go.GetComponentInParent<GuiBagItem>();
        if (guiBagItem == null || guiBagItem.bagItem == null)
        {
            return;
        }
        // An item with no shop entry in the row's IMMEDIATELY_BUY does nothing.
        int shopID = GetShopIDByItemID(guiBagItem.bagItem.ItemConfig.ITEM_ID, info);
        if (shopID == 0)
        {
            return;
        }
        // Passes the item id and shop id to titleShow.AddSweepItem, with the fixed values 15 and
        // 99 and null.
        GUIManager.Instance.titleShow.AddSweepItem(guiBagItem.bagItem.ItemConfig.ITEM_ID, shopID, 15, 99, null);
    }
    /// <summary>
    /// 获取商店中获取物品的的方法对象
    /// </summary>
    /// <param name="itemid"></param>
    /// <returns></returns>
    private int GetShopIDByItemID(int itemid, T_base_compose info)
    {
        // IMMEDIATELY_BUY is "itemId,shopId" pairs separated by ';'. For example,
        // "5001,301;5002,302" gives 302 for item 5002 and 0 for any other item.
        int shopID = 0;
        // No row (as on the strengthen tab) or no entries gives 0.
        if (info == null || string.IsNullOrEmpty(info.IMMEDIATELY_BUY))
        {
            return shopID;
        }
        string[] composeShop = info.IMMEDIATELY_BUY.Split(';');
        Dictionary<int, int> backShop = new Dictionary<int, int>();
        for (int i = 0; i < composeShop.Length; i++)
        {
            // A repeated item id keeps the last shop id.
            backShop[composeShop[i].Split(',')[0].ToInt()] = composeShop[i].Split(',')[1].ToInt();
        }
        if (backShop.ContainsKey(itemid))
        {
            shopID = backShop[itemid];
        }
        // 0 also means not found, and callers treat it as "no quick buy".
        return shopID;
    }
    /// <summary>
    /// 设置需要的材料
    /// </summary>
    /// <param name="StrengthenNeed">界面对象</param>
    /// <param name="info">当前合成配置</param>
    /// <param name="Replace">是否为更换类型的合成--比如，八卦--必须</param>
    /// <param name="SelectEquipType">是否为 BH0 这样列表页面的功能 ，目前仅限炼丹阁生成有职业|无职业的|更换列表|和快捷买界面</param>
    /// <param name="costitem">如果设置这个，则会读取这个数据做为花费进行界面更新，否则是原来的花费(主要用来更换时读取)</param>
    private void SetNeedsMaterials(GameObject StrengthenNeed, T_base_compose info, bool Replace = false, SelectEquipType SelectEquipType = SelectEquipType.None, string costitem = "")
    {
        // Fills the five-slot material container from a cost string, item by item. A compose row's
        // COST_ITEM takes priority over the costitem argument.
        string itemCost = costitem;
        // Strengthen passes no row and its own cost string; compose passes the row.
        if (info != null)
        {
            itemCost = info.COST_ITEM;
        }

        int childTotalNum = 0;
        // The container is grown to five slots by cloning tempNeedMat. Cost entries beyond the
        // child count are never shown.
        while (StrengthenNeed.transform.childCount < 5)
        {
            GameObject tempItem = GameObject.Instantiate(tempNeedMat) as GameObject;
            tempItem.transform.parent = StrengthenNeed.transform;
            tempItem.transform.localPosition = Vector3.zero;
            tempItem.transform.localScale = Vector3.one;
            childTotalNum++;
        }
        // Replace needs a row, since the row's REPLACE_COST_ITEM and PAGE are read.
        if (Replace)
        {
            string[] replaceInfo = null;

            if (!string.IsNullOrEmpty(info.REPLACE_COST_ITEM))
            {

                replaceInfo = info.REPLACE_COST_ITEM.Split(';');
            }
            if (replaceInfo != null && replaceInfo.Length > 0)
            {
                // Only the first replace entry is put in front of the cost.
                itemCost = string.Format("{0};{1}", replaceInfo[0], itemCost);
            }
            // On page 4 the first target entry is put in front as well. For example, TARGET_ITEM
            // "9001,1", REPLACE_COST_ITEM "8001,1;8002,1" and COST_ITEM "5001,3" give
            // "9001,1;8001,1;5001,3".
            if (info.PAGE == 4)
            {
                itemCost = string.Format("{0},{1};{2}", info.TARGET_ITEM.Split(',')[0], info.TARGET_ITEM.Split(',')[1], itemCost);
            }
        }
        // Rebuilt in slot order, so index i names the item that slot i asks for.
        tempNeedEquipItemIdList.Clear();
        string[] costArray = itemCost.Split(';');
        // Every slot is cleared; then each slot with a cost entry is shown and filled, and the
        // rest are hidden.
        for (int i = 0; i < StrengthenNeed.transform.childCount; i++)
        {
            Transform gongzhengItem = StrengthenNeed.transform.GetChild(i);
            GuiBagItem sendItem = gongzhengItem.GetComponent<GuiBagItem>();
            // The clear runs before the type switch, so any slot type not handled below stays
            // empty but visible.
            sendItem.SetValue((BagItem)null, false);
            if (i < costArray.Length)
            {
                string[] item = costArray[i].Split(',');
                gongzhengItem.gameObject.SetActive(true);
                // The slot name is its index, which OnClickAddEquip parses into SelectEquipIndex.
                gongzhengItem.gameObject.name = i.ToString();
                tempNeedEquipItemIdList.Add(item[0]);
                // GetItemType sorts the id into a material slot (1) or an equipment slot (2).
                switch (int.Parse(item[0]).GetItemType())
                {
                    // A material slot shows the owned count against the needed count. ItemLink
                    // shows only when the bag is short.
                    case 1://材料类物品
                        sendItem.SetValue(int.Parse(item[0]), BagItemType.NONE_BAG_TYPE);
                        int num = PlayerManager.bagPacks.GetItemNum(int.Parse(item[0]));
                        sendItem.SetItemNum(num, int.Parse(item[1]));
                        //快捷买方法添加修改
                        GameObject quickBuyObject = gongzhengItem.transform.Find("QuickBuy").gameObject;
                        // The quick-buy click keeps the row this call received, so it resolves
                        // shop ids for that row.
                        UIEventListener.Get(quickBuyObject).onClick = (GameObject go) =>
                        {
                            OnClickQuickBuy(go, info);
                        };
                        // The quick-buy button shows only when IMMEDIATELY_BUY lists the item.
                        quickBuyObject.SetActive(GetShopIDByItemID(int.Parse(item[0]), info) == 0 ? false : true);
                        // For example, owning 2 of 3 needed shows the link.
                        if (num >= int.Parse(item[1]))
                        {
                            sendItem.ItemLink.SetActive(false);
                        }
                        else
                        {
                            sendItem.ItemLink.SetActive(true);
                        }
                        break;
                    // An equipment slot starts empty; clicking it opens the equipment picker
                    // through OnClickAddEquip.
                    case 2://装备类物品
                        sendItem.SetValue((BagItem)null, false);
                        sendItem.ActionOnClick = OnClickAddEquip;
                        sendItem.ItemLink.SetActive(true);
                        break;
                    // Any other type is left empty but visible.
                    default:
                        break;
                }
            }
            else
            {
                // Slots with no cost entry are hidden.
                gongzhengItem.gameObject.SetActive(false);
            }
        }
        // The grid is laid out again after slots were shown or hidden.
        StrengthenNeed.GetComponent<UIGrid>().Reposition();
    }

    /// <summary>
    /// Filters the data manager's candidate list for slot SelectEquipIndex into
    /// NowNeedItemSelectList, keeping only item type 2 and applying page-specific rules.
    /// </summary>
    public void ComputeNowNeedItemSelectList()
    {
        // Slots above 3 have no candidate list, so the previous list stays.
        if (SelectEquipIndex > 3)
        {
            return;
        }
        int tempselectType = 0;
        var tempT_base_productions = StoneLevelList[CurrentSelectIndex].info;

        // Page 4 uses filter 21 for slot 0 and filter 33 for the other slots; every other page
        // uses the default filter.
        if (tempT_base_productions.PAGE == 4)
        {
            if (SelectEquipIndex == 0)
            {
                tempselectType = 21;
            }
            else
            {
                tempselectType = 33;
            }
        }
        else
        {
            tempselectType = 0;
        }
        NowNeedItemSelectList.Clear();
        // Each candidate is checked against the equipment pack and the bag, and the equipment pack
        // is checked first, which sets the insertion order.
        foreach (KeyValuePair<int, int> i in PadDataManager._buildEquip.NeedItemLists[SelectEquipIndex])
        {
            switch (tempselectType)
            {
                // Filter 21: type-2 items whose Tizhen is 0, from either pack.
                case 21:
                    if (PlayerManager.bagPacks.EquipmentPackIndexs.ContainsKey(i.Key) && PlayerManager.bagPacks.EquipmentPackIndexs[i.Key].ItemId.GetItemType() == 2 && PlayerManager.bagPacks.EquipmentPackIndexs[i.Key].Tizhen == 0)
                    {
                        if (!NowNeedItemSelectList.ContainsKey(i.Key))
                        {
                            NowNeedItemSelectList.Add(i.Key, i.Value);
                        }
                    }
                    if (PlayerManager.bagPacks.BagItemPackIndexs.ContainsKey(i.Key) && PlayerManager.bagPacks.BagItemPackIndexs[i.Key].ItemId.GetItemType() == 2 && PlayerManager.bagPacks.BagItemPackIndexs[i.Key].Tizhen == 0)
                    {
                        if (!NowNeedItemSelectList.ContainsKey(i.Key))
                        {
                            NowNeedItemSelectList.Add(i.Key, i.Value);
                        }
                    }
                    break;
                // Filter 33: type-2 items whose Tizhen is 1, from the bag only.
                case 33:
                    if (PlayerManager.bagPacks.BagItemPackIndexs.ContainsKey(i.Key) && PlayerManager.bagPacks.BagItemPackIndexs[i.Key].ItemId.GetItemType() == 2 && PlayerManager.bagPacks.BagItemPackIndexs[i.Key].Tizhen == 1)
                    {
                        if (!NowNeedItemSelectList.ContainsKey(i.Key))
                        {
                            NowNeedItemSelectList.Add(i.Key, i.Value);
                        }
                    }
                    break;
                // Default: any type-2 item from either pack.
                default:
                    if (PlayerManager.bagPacks.EquipmentPackIndexs.ContainsKey(i.Key) && PlayerManager.bagPacks.EquipmentPackIndexs[i.Key].ItemId.GetItemType() == 2)
                    {
                        if (!NowNeedItemSelectList.ContainsKey(i.Key))
                        {
                            NowNeedItemSelectList.Add(i.Key, i.Value);
                        }
                    }
                    if (PlayerManager.bagPacks.BagItemPackIndexs.ContainsKey(i.Key) && PlayerManager.bagPacks.BagItemPackIndexs[i.Key].ItemId.GetItemType() == 2)
                    {
                        if (!NowNeedItemSelectList.ContainsKey(i.Key))
                        {
                            NowNeedItemSelectList.Add(i.Key, i.Value);
                        }
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// 获得key所在的坐标
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    private int GetNowNeedItemSelectListIndex(int key)
    {
        // Position of key in enumeration order; an id not in the list also gives 0, the same as
        // the first entry.
        int index = 0;
        foreach (KeyValuePair<int, int> item in NowNeedItemSelectList)
        {
            if (item.Key == key)
            {
                return index;
            }
            index++;
        }
        return 0;
    }

    /// <summary>
    /// 选择合适的装备
    /// </summary>
    /// <param name="item"></param>
    public void OnClickAddEquip(GuiBagItem item)
    {
        // Opens the equipment picker for the clicked material slot, or its empty state when no
        // candidate exists.
        GameManager.audioManager.PlayUIJMTY1();
        // The slot name is its index, set by SetNeedsMaterials.
        SelectEquipIndex = item.gameObject.name.ToInt();
        // Must run after SelectEquipIndex is set, since the filter depends on the slot.
        ComputeNowNeedItemSelectList();
        // The picker pool is shared with the gem picker, so it is grown and refilled here, and the
        // rows get the equipment click handler.
        if (NowNeedItemSelectList.Count > 0)
        {
            NoGemShow.SetActive(false);
            GemShowPanel.SetActive(true);
            AddShowStoneList(NowNeedItemSelectList.Count);
            initShowEquipListInfo(NowNeedItemSelectList.Count);
            if (GemStoneShowList.Count > 0 && GemStoneShowList[0].item != null && GemStoneShowList[0].item.bagItem != null && GemStoneShowList[0].item.bagItem.ItemConfig != null)
            {
                GemShowName.text = UIUtility.GetItemColorbyQual(GemStoneShowList[0].item.bagItem.ItemConfig.QUALITY, false) + GemStoneShowList[0].item.bagItem.ItemConfig.NAME + "[-]";
            }
        }
        else
        {
            // The empty state names the wanted item from tempNeedEquipItemIdList at the slot
            // index.
            NoGemShow.SetActive(true);
            NoGemShow.GetComponentInChildren<UILabel>(true).text = SystemManager.database.GetLanguagePark("buildequip", "noequip");
            GemShowPanel.SetActive(true);
            AddShowStoneList(0);
            initShowEquipListInfo(0);
            // If the id is missing from ItemContainer, tempNeedEquip keeps its earlier value.
            if (LoadConfigManager.ItemContainer.dict.ContainsKey(tempNeedEquipItemIdList[SelectEquipIndex]))
            {
                tempNeedEquip = LoadConfigManager.ItemContainer.dict[tempNeedEquipItemIdList[SelectEquipIndex]];
            }
            if (tempNeedEquip != null)
            {
                GemShowName.text = UIUtility.GetItemColorbyQual(tempNeedEquip.QUALITY, false) + tempNeedEquip.NAME + "[-]";
            }
        }
    }

    /// <summary>
    /// 初始化可选装备展示区域的数据
    /// </summary>
    public void initShowEquipListInfo(int num)
    {
        // Hides pooled rows from num up, then fills one row per candidate in NowNeedItemSelectList
        // order.
        for (int i = num; i < CurrentGemShowNum; i++)
        {
            GemStoneShowList[i].GemStoneItemBtn.gameObject.SetActive(false);
        }
        int index = 0;
        // The caller grows the pool to the candidate count first, so every index here exists.
        foreach (KeyValuePair<int, int> item in NowNeedItemSelectList)
        {
            GemStoneShowList[index].GemStoneItemBtn.gameObject.SetActive(true);
            // Looks the candidate up in the bag first, then in the equipment pack.
            var itemTemp = GetBagPackItem(item.Key);

            // A candidate found in neither pack leaves its row visible but not refilled.
            if (itemTemp != null)
            {
                itemTemp.posType = PositionType.None;
                GemStoneShowList[index].item.SetValue(itemTemp, false);
                GemStoneShowList[index].GemStoneItemBtn.transform.GetComponent<UIEventListener>().onClick = OnClickAddEuqip;
                GemStoneShowList[index].GemStoneName.text = itemTemp.ItemConfig.NAME;
                GemStoneShowList[index].Addition.text = "";
                // Candidates that are currently equipped get the "hasputon" note.
                if (GemStoneShowList[index].item.bagItem.PlayerBackpackID != 0 && PlayerManager.bagPacks.EquipmentPackIndexs.ContainsKey(GemStoneShowList[index].item.bagItem.PlayerBackpackID))
                {
                    GemStoneShowList[index].Addition.text = SystemManager.database.GetLanguagePark("buildequip", "hasputon");
                }
            }
            index++;
        }
    }
    /// <summary>
    /// The bag is checked before the equipment pack; an unknown id gives null.
    /// </summary>
    public BagItem GetBagPackItem(int playerBagPackId)
    {
        if (PlayerManager.bagPacks.BagItemPackIndexs.ContainsKey(playerBagPackId))
        {
            return PlayerManager.bagPacks.BagItemPackIndexs[playerBagPackId];
        }
        if (PlayerManager.bagPacks.EquipmentPackIndexs.ContainsKey(playerBagPackId))
        {
            return PlayerManager.bagPacks.EquipmentPackIndexs[playerBagPackId];
        }
        return null;
    }
    /// <summary>
    /// 装备展示界面点击放到最终位置上
    /// </summary>
    /// <param name="equip"></param>
    public void OnClickAddEuqip(GameObject equip)
    {
        // Places the picked candidate into material slot SelectEquipIndex and closes the picker.
        GameManager.audioManager.PlayUIJMTY1();
        // The slot index was set by the OnClickAddEquip call that opened this picker.
        GuiBagItem needItem = ComposeNeed.transform.GetChild(SelectEquipIndex).GetComponent<GuiBagItem>();
        needItem.SetValue(GemStoneShowList[equip.name.ToInt()].item.bagItem, false);
        needItem.SetItemNum(1, 1);
        needItem.ItemLink.SetActive(false);
        // A filled slot reopens the picker on click, unless the page 2, type 5 rule below clears
        // it.
        needItem.ActionOnClick = OnClickAddEquip;
        ///打造宝石时只有二级界面有饰品，要把饰品移到选择中
        if (StoneLevelList[CurrentSelectIndex].info.PAGE == 2 && StoneLevelList[CurrentSelectIndex].info.TYPE == 5)
        {
            PadDataManager._buildEquip.RemoveNeedItem(GemStoneShowList[equip.name.ToInt()].item.bagItem.PlayerBackpackID);
            needItem.ActionOnClick = null;
        }
        // Records the row, so reselecting it in OnClickStoneSynthesisItem puts a fitting item back
        // in this slot.
        IsClickSelectItem = StoneLevelList[CurrentSelectIndex].info.COMPOSE_ID;
        // The picker closes once a candidate is placed.
        GemShowPanel.SetActive(false);
    }
}
