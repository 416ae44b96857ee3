/*
 * Holds the state of a main-screen panel built on PadBase and NGUI widgets. Most public fields are
 * Unity-serialized references to labels, sprites, tweens, toggles, grids and GameObjects, wired in
 * the Inspector. Private fields carry runtime state: countdown floats, animation widths, on/off
 * flags, red-point flags and cached task, chat and buff collections. Collections with initializers
 * exist as soon as the component is constructed, while the fields without one stay null until
 * assigned. A block of static xLua delegate fields closes the class; being static, each slot is
 * shared by every instance of the panel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.game;
using System.Timers;
using Thread = System.Threading.Thread;
using com.game.data.bean;
using Com.Message;

public partial class Pad_MainGUI : PadBase
{
	/// <summary>
	/// An NGUI atlas reference assigned in the Inspector; like every public UnityEngine.Object
	/// field here, it stays null if the prefab leaves the slot empty.
	/// </summary>
	public UIAtlas CommonAtlas;
	/// <summary>
	/// Unity serializes public string fields, so a value saved on the prefab or scene replaces this
	/// initializer when the component is loaded.
	/// </summary>
	public string teststring = string.Empty;
	#region 属性

	public UILabel FightValue;
	//特效
	public Transform MisComEffectParent;
	public UISpriteAnimation MisComEffect;

	/// <summary>
	/// Typed as the NGUI UIAnchor component rather than a Transform, so its position is read
	/// through the component's transform property.
	/// </summary>
	public UIAnchor FlyEffectFinalPoint;
	public OperatePadCtr OperatePad;
	public GameObject ChoseCampEffect;		//选阵营panel
	public GameObject MainArrow;			//主界面箭头
	#region buff相关
	public TweenScale BuffBg;				//buff动画
	public TweenScale BagBg;				//背包动画
	#endregion
	public UISprite autoGame;				//自动按钮
	public UISprite rideBtn;				// 上下坐骑按钮
	public GameObject autoEffect;			//自动特效对象
	public TextureManager autoffSprite;		//自动层图
	public GameObject FindEff;				//自动主城寻路特效
	#region 任务相关
	public GameObject _taskList;			//任务列表
	public GameObject _missionTemplate;		//任务面板 = 任务条目 + 任务条目 + ...
	public template_main_chat template_chat;//聊天面板
	public Transform buffParent;			//buff父级面板  
	public template_main_buff template_buff;//buff组件
	/// <summary>
	/// This list is private and has no SerializeField, so the Inspector never sees it. It is
	/// created empty with the instance and only runtime code fills it.
	/// </summary>
	List<missionTemplate> _missionList = new List<missionTemplate>();//主界面多条任务
	#endregion
	public UITable _taskTable;				//任务表格
	public GameObject talkList;				//推送聊天列表
	public GameObject talkListBig;			//主聊天列表
	public UIToggle tasktog;				//任务按钮
	public UIToggle teamtog;				//队伍按钮
	#region 排行榜
	public GameObject tempbang;				//排行模板条目
	public UILabel bangrank;				//自己排名显示
	public UIGrid banggrid;					//排行类表格
	public GameObject bangList;				//排行列表
	public GuiBagItem[] worldbossbangitem;	//世界Boss排行榜
	public UILabel WorldBossJoinRewardDes;	//世界Boss参与奖励文字描述
	public UILabel WorldBossDes;
	public GuiBagItem WorldBossJoinReward;  //世界Boss参与奖励
	public GameObject personbossbangList;	//个人Boss排行榜
	public GuiBagItem[] personbossbangitem; //个人Boss排行列表
	public int PersonBossBangTime;			//个人Boss排行榜排行倒计时
	public UIToggle PersonBossBangtog;		//打开关闭PersonBossBang面板按钮
	public UILabel PersonBossLeftTime;		//个人Boss退出倒计时
	public UIToggle Bangtog;				//帮会面板
	#endregion
	public GameObject _smalltalkicon;		//聊天推送
	public GameObject _bigtalkicon;			//聊天界面
	public UITable _talkTable;				//对话列表
	public UITable _talkTableBig;			//大聊天列表
	public UILabel buffCount;				//buff图标下所标数字
	public GameObject buffWindow;			//buff窗口
	/// <summary>
	/// Like _buffItemList and _buffSkillList, created with the panel; the buff window adds its rows
	/// when first shown.
	/// </summary>
	List<template_main_buff> buffs = new List<template_main_buff>();			//所有buff
	public RichText hornLabel;				//喇叭公告
	public UILabel pkstate;					//当前PK模式
	public GameObject hornBox;				//喇叭公告板
	public Transform BranchStoryList;		//支線條目列表	
	public GameObject mainLine;				//主角色箭头
	public GameObject EffectParent;			//挂特效的父对象 暂时用来挂任务完成特效,可重用
	public GameObject MapTitle;				//地图标题
	public GameObject misArrow;				//任务箭头提示
	public GameObject FsvJoy;				//第三视角摇杆
	#region 任务提中
	public TweenScale MissionDoneEffect;		//任务完成动画
	public UISpriteAnimation MissionDoneEffect1;//任务完成序列帧
	#endregion
	#endregion

	/// <summary>
	/// Int32 is the same type as int. This counter is private and starts at zero.
	/// </summary>
	private Int32 ridestimer = 0;

	public UIWidget leftdepth;
	public PlayerSkillUseController playerskillusec = null;


	#region 协助作战
	/// <summary>
	/// Header only draws a labelled heading above PartnerHeadMain in the Inspector. Its text,
	/// leading slashes included, is shown as written and has no effect at runtime.
	/// </summary>
	[Header("//伙伴头像和血条")]
	public GameObject PartnerHeadMain;
	public UISprite PartnerHeadIcon;
	public UILabel Partnerlvl;
	public UISprite PartnerHP;
	public UILabel PartnerReliveTime;
	public GameObject ReFightTips;
	/// <summary>
	/// A public bool is serialized, so its starting value comes from the prefab; with nothing saved
	/// it starts false.
	/// </summary>
	public bool StartShowPartnerReliveTime;
	#endregion

	#region 沉迷系统
	/// <summary>
	/// 是否开始沉迷
	/// </summary>
	public bool isIndulgence = true;
	/// <summary>
	/// This is a plain private int starting at zero. It is not serialized, so unlike the public
	/// isIndulgence above it, its value cannot come from the prefab.
	/// </summary>
	int _indulgenceTime=0;
	#endregion

	#region 拼甲
	/// <summary>
	/// 拼甲按钮
	/// </summary>
	public GameObject SpliceArmorBtn;
	/// <summary>
	/// 首冲按钮
	/// </summary>
	public GameObject FirstChargeBtn = null;

	/// <summary>
	/// 七天目标按钮
	/// </summary>
	public GameObject SevenDayTargetBtn;
	#endregion
    #region 下载界面
    public GameObject LoadAppEffect;//下载的特效
	#endregion
	public GameObject changeTips;
	#region 聊天
	//开麦闭麦状态
	[HideInInspector]
	public Dictionary<string, bool> ChannelState = new Dictionary<string, bool>();
	public GameObject downloadingRes;		//资源下载提示
	public UILabel downloadingProgress;		//资源下载进度
	/// <summary>
	/// An array of toggles assigned in the Inspector; its length is whatever the prefab stores, so
	/// code indexing it depends on that size.
	/// </summary>
	public UIToggle[] ChatChannel;			//聊天频道设置
	#endregion

	#region 属性区
	#region 主界面角色信息
	/// <summary>
	/// Neither field is serialized. mainuipanel is null and isSetHead false until runtime code sets
	/// them.
	/// </summary>
	UIPanel mainuipanel = null;
	bool isSetHead = false;
	public UISprite Sprite_HeadIcon;//角色头像
	public UILabel Lable_Name;//角色名
	public UILabel Lable_FramLevel;//等级框
	public UILabel Lable_HpShow;//血量显示
	public UISlider HpSlider;//血量滑动条
	public UISlider MpSlider;//魔法滑动条
	public UISprite CampSpr;//阵营Icon
	public UISprite Sprite_Angry;//怒气Icon
	public UILabel Lable_Power;//战力显示
	#endregion

	#region 主界面经验条
	public UISprite Sprite_Exp;//经验滑动条
	public UILabel Lable_Exp;//经验显示
	public UILabel Lable_ExpExp;//经验显示

	/// <summary>
	/// The current and goal widths are stored as int while the maximum is a float. Any width
	/// computed from maxExpWidth loses its fraction when it is stored into these fields.
	/// </summary>
	int ExpCurrentWidth;
	int ExpGoalWidth;
	float maxExpWidth;
	/// <summary>
	/// exptimer is unsigned, so subtracting past zero wraps around to a very large value instead of
	/// going negative.
	/// </summary>
	uint exptimer = 0;
	#endregion

	#region 主界面菜单滚条
	public GameObject Thumb;
	#endregion

	#region 自动战斗
	/// <summary>
	/// Both auto-fight flags start false and are private, so only this class can change them.
	/// </summary>
	bool isAuto = false;
	bool AutoState = false;
	#endregion

	#region 菜单滑动按钮
	public GameObject ZoomLeftBtn;
	public GameObject ZoomRigtBtn;
	public GameObject FunBtn;

	/// <summary>
	/// AppVisible is a public List&lt;bool&gt;, which Unity serializes, so a list saved on the
	/// prefab replaces the empty one. AppRightShow is a Dictionary, which is not serialized, so it
	/// always starts empty and is filled at runtime.
	/// </summary>
	public List<bool> AppVisible = new List<bool>();
	public Dictionary<int, T_base_menu_authority> AppRightShow = new Dictionary<int, T_base_menu_authority>();
	public GameObject StaticBtn;

	/// <summary>
	/// ZoomInterval, ZoomToRight and OffSet are private zoom state starting at zero or false.
	/// ZoomTime is public, so the prefab value overrides the 0.5f default.
	/// </summary>
	float ZoomInterval;

	bool ZoomToRight = false;
	//伸缩时间
	public float ZoomTime = 0.5f;
	//偏移量
	float OffSet = 0;
	#endregion

	#region 药品相关
	public UIButton Medicine;
	public UISprite MedicineCoolDownMask;
	public UISpriteAnimation MedicineCoolDownEffect;

	/// <summary>
	/// The cooldown length and the remaining time both start at zero, and IsMedicineInCD starts
	/// false. A fresh panel therefore shows no medicine cooldown until something starts one.
	/// </summary>
	float MedicineCoolDownCD = 0;
	float MedicineCoolDownLeftTime = 0;
	bool IsMedicineInCD = false;


	//key代表信号ID 1 代表HP药品  2 代表 MP药品
	public Dictionary<int, int> MedicineIDQueue = new Dictionary<int, int>();
	/// <summary>
	/// A single GuiBagItem reference assigned in the Inspector, separate from MedicineIDQueue,
	/// which holds only integer pairs.
	/// </summary>
	public GuiBagItem CurMedicine;
	#endregion

	#endregion

	/// <summary>
	/// A fixed buffer of 16 points allocated once per instance. Every element starts at
	/// Vector3.zero, and its length cannot change after construction.
	/// </summary>
	private Vector3[] CurvePoints = new Vector3[16];

	/// <summary>
	/// Two separate chat lists, one for the small chat view and one for the big one. Both are
	/// created empty with the instance.
	/// </summary>
	List<template_main_chat> _initChat = new List<template_main_chat>();//系统初始公告列表
	List<template_main_chat> _initChatBig = new List<template_main_chat>();//系统初始公告列表e

	/// <summary>
	/// A const is fixed at compile time and shared by every instance, so it cannot be changed at
	/// runtime.
	/// </summary>
	const string Halfblank = "                                  ";
	/// <summary>
	/// Horn notice state: the elapsed-time float starts at zero, the list starts empty and
	/// hornStart starts false.
	/// </summary>
	float hornTime = 0;
	List<HornStruct> hornList = new List<HornStruct>();//filo队列
	bool hornStart = false;

	/// <summary>
	/// Gathering timers start at zero. colletDo is null until something assigns it, and invoking a
	/// null Action throws NullReferenceException, so it must be assigned before it is called.
	/// </summary>
	float collectTime = 0;
	/// <summary>
	/// Public bools such as IsFinishGather and IsCollectMissionDone are serialized, so their
	/// starting values come from the prefab; with nothing saved they start false.
	/// </summary>
	public bool IsFinishGather = false;

	float collectLastTime = 0;

	System.Action colletDo;
	//采集条
	public GameObject collectBar;
	//交接条
	public UISprite transferSlider;
	//采集条
	public UISlider collectSlider;
	//采集文字
	public UILabel collectinfo;
	//采集文字特效
	public UISprite collectinfoSp;

	/// <summary>
	/// CollectEffect and ItemIcon are Inspector references like the collect bar widgets above them,
	/// and they are null if left unassigned on the prefab.
	/// </summary>
	public GameObject CollectEffect;
	public UISprite ItemIcon;

	public bool IsCollectMissionDone = false;

	//-------------------
	bool exMisType9 = false;
	/// <summary>
	/// Each of these private task-type flags starts false. They are not serialized, so every new
	/// instance begins with all of them cleared.
	/// </summary>
	bool exMisType10 = false;
	bool exMisType11 = false;
	bool exMisType14 = false;
	bool exMisType4 = false;
	bool exMisType7 = false;
	//-------------------
	List<PlayerTaskData> _zhiXianTask = null;//主界面多条任务
	List<PlayerTaskData> _zhuanZhiTask = null;//主界面多条任务
	List<PlayerTaskData> _dailyTask = null;//主界面多条任务
	List<obretix_wwPlayerAcceptTaskMsg> _canAcceptTask = null;//未接任务和条件任务都非空
	#region 任务暂时隐藏动画
	/// <summary>
	/// 其他任务背板(用于动画)
	/// </summary>
	[SerializeField]
	private UISprite OtherTaskBg;
	/// <summary>
	/// 日常任务ScrollView
	/// </summary>
	public UIScrollView DailyScrollView;
	/// <summary>
	/// 支线任务滚动条
	/// </summary>
	public missionChapter MissionChapter;

	/// <summary>
	/// A GameObject reference for the main mission view. Along with branch and DailyScrollView, it
	/// belongs to the task hide-animation region.
	/// </summary>
	public GameObject mainmission;
	/// <summary>
	/// 主界面挂载面板
	/// </summary>
	public UIPanel branch;
	#endregion

	#region 任务ICON震动
	/// <summary>
	/// 任务ICON震动标志
	/// </summary>
	private bool _changeTipSate = false;
	//当前任务效果
	int nowEffTask = -1;
	#endregion
	/// <summary>
	/// 扩展任务列表
	/// </summary>
	public Dictionary<int, ExtTaskShow> ExtTaskList = new Dictionary<int, ExtTaskShow>();

	/// <summary>
	/// 主界面提示
	/// </summary>
	public GameObject tips2;

	/// <summary>
	/// 实名制Icon按钮
	/// </summary>
	public GameObject VerifiedBtn;
	#region tips2巨星
	//剩余
	float tips2Remain = -1;
	Vector3 step;

	#endregion
	#region 血计时
	/// <summary>
	/// Three private timer fields. timertick and timer are floats starting at zero, and _timer is
	/// an int starting at zero.
	/// </summary>
	float timertick = 0;
	float timer = 0;
	int _timer = 0;
	#endregion
	/// <summary>
	/// totalTime and backpackopentime are private floats that start at zero on every new instance.
	/// </summary>
	float totalTime = 0;
	float backpackopentime = 0;
	//拾取，屏蔽失效的处理
	bool IsFirst = false;
	//气泡弹出的计时
	int tempTip = 0;
	bool timelock = false;
	float curtime;
	/// <summary>
	/// Being static, this flag is one value for the whole app domain, shared by every Pad_MainGUI
	/// instance and readable without a reference to one. It keeps its value after a panel is
	/// destroyed.
	/// </summary>
	public static bool IsShowCancelSkill = false;
	public GameObject CancelArea;
	/// <summary>
	/// CancelAreaSprite is private and not serialized, so it is null until runtime code fills it,
	/// for example from CancelArea.
	/// </summary>
	UISprite CancelAreaSprite;
	public GameObject CancelTips;
	public GameObject CancelLab;
	
	/// <summary>
	/// finger holds an NGUI touch record. It is null until a touch is stored.
	/// </summary>
	UICamera.MouseOrTouch finger;
	/// <summary>
	/// Public event-style callback that is null until something subscribes. Raising it needs a null
	/// check, or it throws NullReferenceException.
	/// </summary>
	public Action<int> OnCancelStateChange;




	/// <summary>
	/// _stayTime, m_adShowTime and tempHeight are private counters starting at zero.
	/// </summary>
	int _stayTime = 0;
	float m_adShowTime = 0;

	int tempHeight = 0;
	#region 左侧信息滚动

	/// <summary>
	/// strList is created empty. hornIndex starts at zero, which is the first valid position only
	/// once the list holds at least one entry.
	/// </summary>
	List<string> strList = new List<string>();
	int hornIndex = 0;


	#endregion
	#region 红点状态
	/// <summary>
	/// 技能红点状态
	/// </summary>
	bool skillRed = false;

	/// <summary>
	/// 蒙面状态
	/// </summary>
	bool CloakRed = false;

	/// <summary>
	/// 合成红点
	/// </summary>
	bool ComposeRed = false;

	/// <summary>
	/// 武勋红点
	/// </summary>
	bool WuxunRed = false;

	/// <summary>
	/// 寻兽红点
	/// </summary>
	bool XunshouRed = false;

	/// <summary>
	/// 帮会红点
	/// </summary>
	bool ClanRed = false;

	/// <summary>
	/// 邮件红点
	/// </summary>
	bool MailRed = false;

	/// <summary>
	/// 福利按钮红点
	/// </summary>
	bool WelfareRed = false;

	/// <summary>
	/// 活动红点 
	/// </summary>
	bool ActiveRed = false;

	/// <summary>
	/// 新活动红点
	/// </summary>
	bool NewActiveRed = false;

	/// <summary>
	/// 排位战红点 
	/// </summary>
	bool BattleRandRed = false;

	/// <summary>
	/// 首冲回归红点 
	/// </summary>
	bool ChargeBackRed = false;

	/// <summary>
	/// 首冲红点 
	/// </summary>
	bool FirstPayRed = false;

	#endregion

	#region 底部左侧Icon信息提示栏
	/// <summary>
	/// 右侧红点Icon
	///	1为技能红点
	///	2为蒙面红点
	/// </summary>
	public GameObject[] IconReds;

	/// <summary>
	/// TipsAllIcon is public and created empty. TipsData is private and keyed by TipsIconType, so
	/// each tip type holds one int.
	/// </summary>
	public UIGrid BottomTipList;
	public List<tempTipIcon> TipsAllIcon = new List<tempTipIcon>();//主界面多条任务
	Dictionary<TipsIconType, int> TipsData = new Dictionary<TipsIconType, int>();
	#endregion

	/// <summary>
	/// 开启功能隐藏部分UI
	/// 开启功能接口时参数传功能ID
	/// 0为技能
	/// 4为其他
	/// </summary>
	public GameObject[] HidePart;
	#region 组队相关属性
	/// <summary>
	/// Team widgets are all Inspector references. noPlayerBox is typed as BoxCollider directly, so
	/// its enabled state can be toggled without a GetComponent lookup.
	/// </summary>
	public Transform hasTeamList;//有队伍象
	public GameObject template_main_team;//聊天面板
	public GameObject noTeam;//没有队伍图片
	public GameObject hasTeam;//有队伍图片
	public team_teammate CurrentInfo;//自己的队伍信息
	public GameObject noPlayer;//没有人
	public BoxCollider noPlayerBox;//没有人的时候的碰撞体
	public GameObject piPei;//如果已经加入队伍。又开启匹配的队伍点击事件
	public UILabel teamPlayerNum;//组队人数
	public GameObject CallFollow;//开启召集同行
	public GameObject ExtTeam;//离开
	public GameObject AutoFollow;//开启自动跟随
	public GameObject redPoit;//跟队申请队长处理有人申请加入队伍
	public GameObject allBtnPos;//主界面上面的菜单栏的位置
	public GameObject ApplTeamLeadrTips;//申请队长提示
	public UILabel ApplLeaderTime;//申请队长提示倒计时
	public UILabel ApplLeaderLable;//申请队长显示队名
	public GameObject followState;//跟随状态显示
	/// <summary>
	/// ApplwiteTiem is an int and tempApplyTiem a float, both starting at zero, kept next to the
	/// leader-request countdown labels.
	/// </summary>
	int ApplwiteTiem = 0;
	float tempApplyTiem = 0;
	#endregion
	/// <summary>
	/// 主界面任务(或伙伴)面板
	/// </summary>
	public GameObject TaskObj;
	/// <summary>
	/// 伙伴面板
	/// </summary>
	public GameObject TeamObj;
	/// <summary>
	/// 其他玩家头像信息
	/// </summary>
	public GameObject otherPlayerHead;

	/// <summary>
	/// The other player's head widgets are separate Inspector references under otherPlayerHead.
	/// </summary>
	public UISprite otherPlayerHeadSp;
	public UILabel otherPlayerName;
	public UILabel otherPlayerHp;

	/// <summary>
	/// BossHP容器
	/// </summary>
	public GameObject BossHpContent;

	/// <summary>
	/// Boss HP display widgets. There are two fill sprites, two shadow sprites and two labels, each
	/// assigned separately in the Inspector.
	/// </summary>
	public UILabel BossName;

	public UILabel hpNum;
	public TweenScale hpNumTween;

	public UISprite BossHpSpite;
	public UISprite BossHpSpiteNext;
	public UISprite BossHpShadow;
	public UISprite BossHpShadow2;
	public UILabel BossHpNum;

	/// <summary>
	/// mguid starts as an empty string, not null, so string methods can be called on it before
	/// anything is assigned.
	/// </summary>
	string mguid = "";
	//伤害数值
	int _hpNumber = 0;
	//是否开始动态影子减血散去
	bool _isShowShadow = false;
	//动态影子起始长度
	float _showShadowLength = 382.0f;
	//动态影子速度
	float _showShadowSpeed = 0;
	/// <summary>
	/// The second shadow speed has no initializer and starts at 0f like the first one.
	/// </summary>
	float _showShadowSpeed2 = 0;
	//当前根据血差值计算的血量
	int _tempHp = 0;
	//小怪总数
	int _tempCnt = 0;
	//血量字体颜色
	string _tempHpColor = "";
	//是否第二次血量显示
	bool _isNextHp = false;
	bool isShowBossHp = false;

	#region 聊天UI
	/// <summary>
	/// Unlike most lists here, _chatTipList has no initializer and is null until assigned.
	/// </summary>
	List<MainChatTip> _chatTipList;//聊天气泡数据组

	public GameObject chatin;
	public GameObject chatout;
	public GameObject ChatSet;//聊天设置; chatout/ChatSet
	#endregion

	#region buff相关
	BuffState _vipBuff;
	/// <summary>
	/// _beiDongSkillBuff, _buffItemList and _buffSkillList are created with the instance. _vipBuff
	/// has no initializer.
	/// </summary>
	BuffBeiDongSkill _beiDongSkillBuff = new BuffBeiDongSkill();
	List<BuffItem> _buffItemList = new List<BuffItem>();
	List<BuffSkill> _buffSkillList = new List<BuffSkill>();
	/// <summary>
	/// Each int key maps to one long value. Indexer writes replace an existing entry, and the
	/// dictionary starts empty.
	/// </summary>
	Dictionary<int, long> BuffTimeDic = new Dictionary<int, long>();
	#endregion

	#region 操作
	public GameObject taskContent; // IsTask IsFollow
	//展开收起
	public GameObject outBtn;
	public GameObject inBtn;
	public GameObject ArrowBtnShow;
	public GameObject ArrowBtnHide;

	public GameObject ActiveBtn;
	public GameObject AutoBtn; //可寻路
	/// <summary>
	/// isShowSkillBtn starts true, unlike most flags in this class.
	/// </summary>
	bool isShowSkillBtn = true;
    #region 技能
	public Transform SkillBtns;



	#endregion

	#endregion

	//技能长按RUI
	public string CurSelFightID;//当前选中采集的对象
	/// <summary>
	/// CurColMonID and CurItemID are public ints, so they are serialized and start from the prefab
	/// value, or zero if none is saved.
	/// </summary>
	public int CurColMonID;//当前选中采集的对象
	public int CurItemID;//

	public GameObject testgo;
	//传送时另外一个面板加载的界面
	public GameObject LoadObj;
	public UISprite LoadSprite;

	//异步加载的回调
	public System.Action LoadCallBack;

	//正
	public bool isShowingTransfer = false;
	#region 语音设置
	public GameObject ArrowUp;
	public GameObject ArrowDown;
	public GameObject VoiceBtn;
	public UIGrid SelectGrid;
	public GameObject TempVoice;
	public UILabel CurrentVoice;

	/// <summary>
	/// Voice is a private array with no initializer, so it is null until assigned, and reading its
	/// Length before then throws. isNeedCheck starts false.
	/// </summary>
	string[] Voice;

	bool isNeedCheck = false;


	#endregion

	#region 红点
	public GameObject SocialRed;
	/// <summary>
	/// 拼甲红点
	/// </summary>
	public GameObject SpliceArmorRed;

	#endregion
    #region 返回主界面
    /// <summary>
    /// Header adds an Inspector heading above AdBg only. The same heading text also appears above
    /// APPIcon further down.
    /// </summary>
    [Header("AppIcon")]
    public GameObject AdBg;
    public UISprite AdSprite;
    public UILabel AdLevelLabel;
    public UILabel AdName;
    /// <summary>
    /// isShowAdTips is private and starts false.
    /// </summary>
    bool isShowAdTips = false;
	#endregion

	#region Icon
	[Header("AppIcon")]
	public GameObject[] APPIcon;//功能图标和对应系统功能
	/// <summary>
	/// The two grids are assigned separately in the Inspector, alongside Line1 and Line2.
	/// </summary>
	public UIGrid APPGrid;//功能图标由上向下填补
	public UIGrid APPGrid1;//功能图标由下往上填补
	public UIGrid Line1;//功能图标由下往上填补
	public UIGrid Line2;

	#endregion

	#region 帮会答题
	/// <summary>
	/// Header applies to the next field declared, PanleAnswerGo, even though a doc comment sits
	/// between them.
	/// </summary>
	[Header("帮会答题")]
	/// <summary>
	/// 答题面板
	/// </summary>
	public GameObject PanleAnswerGo;
	/// <summary>
	/// 答题倒计时
	/// </summary>
	public UILabel AnTime;
	/// <summary>
	/// 题目
	/// </summary>
	public UILabel AnQuestion;
	/// <summary>
	/// 题目几/几
	/// </summary>
	public UILabel AnNum;
	/// <summary>
	/// 正确-错误-的箭头
	/// </summary>
	public GameObject[] correctArr;
	/// <summary>
	/// 答案选项
	/// </summary>
	public GameObject[] AnswerArr;
	public GameObject Select;
	/// <summary>
	/// nowQuestionData and nowActiv have no initializer, and isAnswer starts false.
	/// </summary>
	T_base_guild_quiz nowQuestionData;//当前题目数据
	bool isAnswer = false;//是否正在回答
	T_base_daily_activity nowActiv;// 帮会提问
	#endregion

	#region 帮会投掷
	[Header("帮会投掷")]
	public GameObject PanleDice;//投掷面板
	/// <summary>
	/// isRoll starts false, so the dice panel state begins inactive.
	/// </summary>
	bool isRoll = false;
	#endregion

	/// <summary>
	/// AuctionBtn and LeaveWorldBossMapBtn are plain Inspector button references with no
	/// initializer.
	/// </summary>
	public GameObject AuctionBtn; // 主界面拍卖图标
	public GameObject LeaveWorldBossMapBtn; // 离开世界boss按钮

	#region 热更方法缓存
	/// <summary>
	/// These slots are static, so one value is shared by every instance of the panel, and each
	/// starts null. Their types are xLua-generated delegate types identified by number. Many slots
	/// share a type, for example Delegate0.
	/// </summary>
	static XLua.__Gen_Hotfix_Delegate0 _c__Hitfix0_ctor;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_Awake;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_Start;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ChatChannelSet;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickSetChatChannel;
	static XLua.__Gen_Hotfix_Delegate16 __Hitfix0_set_indulgenceTime;
	static XLua.__Gen_Hotfix_Delegate26 __Hitfix0_ChangeAlpha;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnEnable;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_CheckActivityOpen;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_SetCharacterInfo;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_UpdateRoleValue;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_UpdateMp;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_UpdateRoleInfo;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_UpdateRolePower;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_UpdateExp;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ExpAnimation;
	static XLua.__Gen_Hotfix_Delegate15 __Hitfix0_UpdataPartnerHP;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_AddBuffTemplate;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_initAutoState;
	static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_OnClickAutoGame;
	/// <summary>
	/// Two slots carry the OnClickAutoGame suffix with different prefixes and different delegate
	/// types: Delegate3 on the line above and Delegate0 here.
	/// </summary>
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix1_OnClickAutoGame;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_StopAutoGame;
	static XLua.__Gen_Hotfix_Delegate26 __Hitfix0_ShowFindEff;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_AutoGame;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_AutoGameUI;
	static XLua.__Gen_Hotfix_Delegate26 __Hitfix0_SetAutoEffect;
	static XLua.__Gen_Hotfix_Delegate10 __Hitfix0_isAutoFight;
	static XLua.__Gen_Hotfix_Delegate26 __Hitfix0_ChanegeAutoffSpriteWhenTidChanege;
	static XLua.__Gen_Hotfix_Delegate26 __Hitfix0_SetFollowState;
	static XLua.__Gen_Hotfix_Delegate16 __Hitfix0_SetFollowData;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickVip;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickAppZoom;
	static XLua.__Gen_Hotfix_Delegate26 __Hitfix0_ReGridUpAPP;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickMedicine;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_UpdateMedincine;
	static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_StartChoseCampEffect;
	static XLua.__Gen_Hotfix_Delegate218 __Hitfix0_WhenEffectIsDone;
	static XLua.__Gen_Hotfix_Delegate16 __Hitfix0_GenerateArray;
	/// <summary>
	/// GetDiff is typed Delegate857, a type no other slot in this block uses, just as several types
	/// from Delegate858 to Delegate868 each appear once.
	/// </summary>
	static XLua.__Gen_Hotfix_Delegate857 __Hitfix0_GetDiff;
	static XLua.__Gen_Hotfix_Delegate16 __Hitfix0_IconShake;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_closetalkicon;
	static XLua.__Gen_Hotfix_Delegate10 __Hitfix0_isInCollect;
	static XLua.__Gen_Hotfix_Delegate858 __Hitfix0_SetCollectBar;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_StopCollect;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickOpenChat;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_SetMissionEffFalse;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_SetMissionEffectTrue;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_SetMainLisDes;
	static XLua.__Gen_Hotfix_Delegate706 __Hitfix0_SetTaskData;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_DoMainTask;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_DoDailyTask;
	static XLua.__Gen_Hotfix_Delegate10 __Hitfix0_isDailyAcceptTask;
	static XLua.__Gen_Hotfix_Delegate16 __Hitfix0_CheckAddItem;
	static XLua.__Gen_Hotfix_Delegate836 __Hitfix0_AddExtMissionItem;
	static XLua.__Gen_Hotfix_Delegate836 __Hitfix0_UpdateExtMissionItem;
	static XLua.__Gen_Hotfix_Delegate16 __Hitfix0_MiusExtMissionItem;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickMain;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickTaskIcon;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickBuff;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickPK;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnChangePkState;
	static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_ShowTips2;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowVerifiedPanel;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_Update;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_UpdataPartnerReliveTime;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnPartnerHeadIconClick;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_CheckSkillCancel;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_UpdateRollTips;
	static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_PressSkillDown;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_SkillBtnUp;
	static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_AdShow;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ResetLabel;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_setRidertimer;
	static XLua.__Gen_Hotfix_Delegate16 __Hitfix0_reinitTipTimer;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_HideMainUI;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowMainUI;
	static XLua.__Gen_Hotfix_Delegate16 __Hitfix0_ChangePk;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowUIRemind;
	static XLua.__Gen_Hotfix_Delegate225 __Hitfix0_RedBack;
	static XLua.__Gen_Hotfix_Delegate498 __Hitfix0_ShowBottomTip;
	static XLua.__Gen_Hotfix_Delegate859 __Hitfix0_AddTipIcon;
	static XLua.__Gen_Hotfix_Delegate860 __Hitfix0_RemoveTipIcon;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_UpDateTipIcon;
	static XLua.__Gen_Hotfix_Delegate277 __Hitfix0_HideMainUIPart;
	static XLua.__Gen_Hotfix_Delegate551 __Hitfix0_ShowArrow;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowMissionDoneEffect;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_MissionEffectOver;
	static XLua.__Gen_Hotfix_Delegate26 __Hitfix0_ApplyTeamRed;
	static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_set_Team_reqs;
	static XLua.__Gen_Hotfix_Delegate15 __Hitfix0_SetMainFollowState;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_SetApplTeamLeaderRes;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_UpDateApplTeamLeaderTime;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickArrbtnYijiao;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0__yes;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickArrbtnQingli;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0__kickyes;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickArrbtnFasong;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnCkickApplTeamLeaderNo;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnCkickApplTeamLeaderYes;
	static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_OnClickExtTeam;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0__yesLeave;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickTask;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickTeam;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickToggleTask;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickToogleBang;
	static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_InitPersonBossBang;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickTogglePersonBossBang;
	static XLua.__Gen_Hotfix_Delegate26 __Hitfix0_ClosePersonBossBang;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickBangBox;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickTeamBtnWithoutLUA;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_RefreshFollowState;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_RefreshTeam;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickMatchingBtn;
	static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_OnClickCallFollowBtn;
	static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_OnClickCancelFollowBtn;
	static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_OnClickFollowBtn;
	static XLua.__Gen_Hotfix_Delegate861 __Hitfix0_CreatTemplate;
	static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_OnClickRideUPorDown;
	static XLua.__Gen_Hotfix_Delegate26 __Hitfix0_RideBtnDown;
	static XLua.__Gen_Hotfix_Delegate26 __Hitfix0_SetFsvJoyState;
	static XLua.__Gen_Hotfix_Delegate862 __Hitfix0_ShowOtherPlayerHead;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickOtherHead;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnCLoseOtherPlayerHead;
	static XLua.__Gen_Hotfix_Delegate26 __Hitfix0_JoinTeam;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_UpDateBossHp;
	static XLua.__Gen_Hotfix_Delegate863 __Hitfix0_SetBossHpData;
	static XLua.__Gen_Hotfix_Delegate864 __Hitfix0_ShowBossHp;
	static XLua.__Gen_Hotfix_Delegate15 __Hitfix0_hpLogic;
	static XLua.__Gen_Hotfix_Delegate15 __Hitfix0_UpdateBossHp;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_UpDateHpShadow;
	static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_ShowTalkMsg;
	static XLua.__Gen_Hotfix_Delegate11 __Hitfix0_CheckVisible;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickZoomIn;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickZoomOut;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickSetChat;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickCloseChatSet;
	/// <summary>
	/// The three get_ slots are typed Delegate865 to Delegate867, one distinct type per buff getter
	/// name.
	/// </summary>
	static XLua.__Gen_Hotfix_Delegate865 __Hitfix0_get_BeiDongSkillBuff;
	static XLua.__Gen_Hotfix_Delegate866 __Hitfix0_get_BuffItemList;
	static XLua.__Gen_Hotfix_Delegate867 __Hitfix0_get_BuffSkillList;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_UpdateBuffCount;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_UpdateBuff;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_UpdateChatNoticeHorn;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_UpdateBuffTime;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickGmButton;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_TaskMoveIn;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_TaskMoveOut;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_HideSkillBtn;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowSkillBtn;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowSkill;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowPad_WingRaising;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowPad_Team;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowPad_RoleInfo;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowPad_Bad;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowPad_StarRuins;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowPad_StarTreasure;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_showPad_Giftbag;
	static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_showPad_Boss;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_showPad_SevenDayTarget;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_showPad_RebateHall;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_showPad_SpecialPackage;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_showPad_FirstCharge;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_showOnlineShop;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowPad_BuildEquip;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowPad_Skill;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowPad_Stronger;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowPad_Fashion;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowPad_MechanicalArmor;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowPad_SocialInfo;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowPad_Clan;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowPad_SystemSet;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowPad_Partner;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowPad_OnFightPartner;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowPad_Active;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowPad_ActiveNew;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowPad_LookInfo;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowPad_GameBox;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowPad_XunBao;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnEnterCopyMapTest;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickCopyMap;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowPlayerShop;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowStarEquip;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowRankPanel;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowSpliceArmor;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowDragon;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowGuildFreight;
	static XLua.__Gen_Hotfix_Delegate16 __Hitfix0_ShowBaseInfoById;
	static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_ShowOperatePanel;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickTest;
	static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_InitLoadObj;
	static XLua.__Gen_Hotfix_Delegate218 __Hitfix0_ShowLoadObj;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_StopLoadObj;
	/// <summary>
	/// This is the only slot in the block typed as XLua.LuaFunction, an xLua wrapper around a Lua
	/// function reference, rather than a generated delegate type.
	/// </summary>
	static XLua.LuaFunction __Hitfix0_LoadPrefeb;
	static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_OnClickOpenVoice;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickArrowUp;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_SetVoiceName;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickArrowDown;
	static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_OnClickVoiceBtn;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_SetCheckFalse;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_CheckSelfRedPoint;
	static XLua.__Gen_Hotfix_Delegate16 __Hitfix0_CheckRedPoint;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_CheckSocialRedPoint;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_CheckSpliceArmorRedPoint;
	static XLua.__Gen_Hotfix_Delegate26 __Hitfix0_CheckLevelOrMission;
	static XLua.__Gen_Hotfix_Delegate868 __Hitfix0_ShowAdTips;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_RepositionAPP;
	static XLua.__Gen_Hotfix_Delegate225 __Hitfix0_SpliceArmorShow;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnFinishShowSpliceArmor;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnFinishCloseSpliceArmor;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_InitAlpha;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShowTips;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_RetunrLogin;
	static XLua.__Gen_Hotfix_Delegate26 __Hitfix0_ShowChangeTips;
	static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_OpengClanActive;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OpenQuestion;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_initQuestion;
	static XLua.__Gen_Hotfix_Delegate16 __Hitfix0_ResQuestion;
	static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_ResAnswer;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_nextQuestion;
	static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_OnCkikQuestionItem;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnCloseQuestion;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OpenDicePanle;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnCloseDice;
	static XLua.__Gen_Hotfix_Delegate16 __Hitfix0_ResRoll;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnStartDice;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_PlayMissonCompleteEffect;
	static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_UpdateBangRankList;
	static XLua.__Gen_Hotfix_Delegate26 __Hitfix0_CloseBossBang;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OpenAuctionPanel;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ShutDownAuction;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_StartAuction;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickLeaveWorldBossMapBtn;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnLeaveCurMap;
	static XLua.__Gen_Hotfix_Delegate26 __Hitfix0_ShowDownloading;
	static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_InitDownloadResClick;
	static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_SetDownLoadingProgress;
	static XLua.__Gen_Hotfix_Delegate26 __Hitfix0_ShowMainMisArrow;
	/// <summary>
	/// These short-named static slots use the same xLua delegate types. Several of them share a
	/// type: cma and cmc are Delegate869, and cmg, cmh, cmr, cms, cmw and cmz are Delegate66.
	/// </summary>
	static XLua.__Gen_Hotfix_Delegate0 cls;
	static XLua.__Gen_Hotfix_Delegate0 clt;
	static XLua.__Gen_Hotfix_Delegate10 clu;
	static XLua.__Gen_Hotfix_Delegate133 clv;
	static XLua.__Gen_Hotfix_Delegate133 clw;
	static XLua.__Gen_Hotfix_Delegate0 clx;
	static XLua.__Gen_Hotfix_Delegate0 cly;
	static XLua.__Gen_Hotfix_Delegate128 clz;
	static XLua.__Gen_Hotfix_Delegate869 cma;
	static XLua.__Gen_Hotfix_Delegate870 cmb;
	static XLua.__Gen_Hotfix_Delegate869 cmc;
	static XLua.__Gen_Hotfix_Delegate0 cme;
	static XLua.__Gen_Hotfix_Delegate0 cmf;
	static XLua.__Gen_Hotfix_Delegate66 cmg;
	static XLua.__Gen_Hotfix_Delegate66 cmh;
	static XLua.__Gen_Hotfix_Delegate0 cmi;
	static XLua.__Gen_Hotfix_Delegate0 cmj;
	static XLua.__Gen_Hotfix_Delegate3 cmk;
	static XLua.__Gen_Hotfix_Delegate3 cml;
	static XLua.__Gen_Hotfix_Delegate0 cmm;
	static XLua.__Gen_Hotfix_Delegate0 cmn;
	static XLua.__Gen_Hotfix_Delegate3 cmo;
	static XLua.__Gen_Hotfix_Delegate0 cmp;
	static XLua.__Gen_Hotfix_Delegate0 cmq;
	static XLua.__Gen_Hotfix_Delegate66 cmr;
	static XLua.__Gen_Hotfix_Delegate66 cms;
	static XLua.__Gen_Hotfix_Delegate3 cmt;
	static XLua.__Gen_Hotfix_Delegate3 cmu;
	static XLua.__Gen_Hotfix_Delegate0 cmv;
	static XLua.__Gen_Hotfix_Delegate66 cmw;
	static XLua.__Gen_Hotfix_Delegate0 cmx;
	static XLua.__Gen_Hotfix_Delegate0 cmy;
	static XLua.__Gen_Hotfix_Delegate66 cmz;
	#endregion
}
