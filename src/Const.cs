/*
 * Central table of game-wide constants: animator action ids and speeds, Animator hashes for tags,
 * state paths, transition texts and parameters, skill kinds, message flags, error codes, follower
 * distances, class and skill ids, buff and map ids, and several id lists. The class holds no logic
 * beyond static field initializers, so each hash is computed once by Animator.StringToHash when
 * the class is first used. Several groups rely on their numeric layout, such as rising levels,
 * power-of-two flags and separate blocks of negative codes, and the comments below point these
 * out.
 */
using UnityEngine;

public class Const
{
    /// <summary>
    /// -1 is the "no action" marker. Every other action id here is a distinct non-negative number,
    /// so a new id must avoid the ones already taken, for example 80–83 and 88–97.
    /// </summary>
    public const int AnimatorActionID_None = (-1);
    public const int AnimatorActionID_Hit = 20;
    public const int AnimatorActionID_HitAir = 21;
    public const int AnimatorActionID_Freezon = 30;
    public const int AnimatorActionID_FunnyIdle = 35;
    public const int AnimatorActionID_Dead = 40;
    public const int AnimatorActionID_Dead1 = 41;
    public const int AnimatorActionID_Dead2 = 42;
    // 胜利
    public const int AnimatorActionID_VictoryPose = 60;
    // 特殊站立
    public const int AnimatorActionID_Stand = 88;
    // 坐骑
    public const int AnimatorActionID_MountZ = 80;
    public const int AnimatorActionID_MountY = 81;
    public const int AnimatorActionID_MountM = 82;
    public const int AnimatorActionID_MountJ = 83;
    // 传功通行
    public const int AnimatorActionID_ChuanGongTongXing = 89;
    // 传功
    public const int AnimatorActionID_ChuanGong = 90;
    // 冲锋
    public const int AnimatorActionID_Rush = 91;
    // 拥抱npc
    public const int AnimatorActionID_HugNpc = 92;
    // 精英怪呼唤
    public const int AnimatorActionID_JingYingGuaZhaoHuan = 93;
    // 变身
    public const int AnimatorActionID_BianSheng = 94;
    // 精研怪消失
    public const int AnimatorActionID_JingYingGuaXiaoShi = 95;
    // 采集
    public const int AnimatorActionID_Caiji = 96;
    // 传送
    public const int AnimatorActionID_Chuansong = 97;
    // 出场
    public const int AnimatorActionID_Born = 10000;
    // 剧情
    public const int AnimatorActionID_Show = 100001;
    // 极佳飞行 [组队跟随专用]
    public const int AnimatorActionID_JijiaFeixing = 20000;

    /// <summary>
    /// Four speeds, rising from 0 for idle to 1 for a run, with the empty-weapon idle and run
    /// values in between. Each lies in the 0 to 1 range.
    /// </summary>
    public const float AnimatorSpeedIdle = 0f;
    public const float AnimatorSpeedEmptyWeaponIdle = 0.3f;
    public const float AnimatorSpeedEmptyWeaponRun = 0.6f;
    public const float AnimatorSpeedRun = 1f;
    public static readonly int MaxAttributeTypeNum = 150;
    
    /// <summary>
    /// These are tag hashes, built from the bare tag text so they can be compared with
    /// AnimatorStateInfo.tagHash. Hashing is case-sensitive, so each string must match the tag on
    /// the state exactly.
    /// </summary>
    public static readonly int TagHash_attack = Animator.StringToHash("attack");
    public static readonly int TagHash_ready = Animator.StringToHash("ready");

    public static readonly int TagHash_Crun = Animator.StringToHash("Crun");
    public static readonly int TagHash_Jrun = Animator.StringToHash("Jrun");
    /// <summary>
    /// This field hashes the text "hit", not "UnderAttack". The field name and the hashed text
    /// differ.
    /// </summary>
    public static readonly int TagHash_UnderAttack = Animator.StringToHash("hit");


    /// <summary>
    /// These are full-path hashes: "Base Layer." plus the state name, comparable with
    /// AnimatorStateInfo.fullPathHash for top-level states of a layer with that name. If the layer
    /// is renamed or a state is moved into a sub-state machine, the path changes and the hash no
    /// longer matches. Casing varies ("Idle" but "born"), and each entry must follow the
    /// controller's spelling.
    /// </summary>
    public static readonly int NameHash_Idle = Animator.StringToHash("Base Layer.Idle");
    public static readonly int NameHash_Idle1 = Animator.StringToHash("Base Layer.Idle1");
    public static readonly int NameHash_Born = Animator.StringToHash("Base Layer.born");
    public static readonly int NameHash_Death = Animator.StringToHash("Base Layer.die");
    public static readonly int NameHash_RunForward = Animator.StringToHash("Base Layer.RunForward");
    public static readonly int NameHash_UnderAttack = Animator.StringToHash("Base Layer.hit");
    public static readonly int NameHash_KnockOut = Animator.StringToHash("Base Layer.knockout");
    public static readonly int NameHash_knockdown = Animator.StringToHash("Base Layer.knockdown");
    public static readonly int NameHash_GetUp = Animator.StringToHash("Base Layer.getup");
    public static readonly int NameHash_Ready = Animator.StringToHash("Base Layer.ready");
    public static readonly int NameHash_BeatBack = Animator.StringToHash("Base Layer.Beatback");
    public static readonly int NameHash_KnockOutGetUp = Animator.StringToHash("Base Layer.KnockOutGetUp");
    public static readonly int NameHash_BeatBackGetUp = Animator.StringToHash("Base Layer.BeatbackGetUp");
    public static readonly int NameHash_stun = Animator.StringToHash("Base Layer.stun");
    public static readonly int NameHash_push = Animator.StringToHash("Base Layer.push");

    /// <summary>
    /// Hashes of "AnyState -&gt; target" texts. They differ from the state-path hashes above and
    /// equal only a hash built from the identical text, arrow and spaces included.
    /// </summary>
    public static readonly int NameHash_AnyState_QingGong1 = Animator.StringToHash("AnyState -> QingGong1");
    public static readonly int NameHash_AnyState_QingGong11 = Animator.StringToHash("AnyState -> QingGong11");
    public static readonly int NameHash_AnyState_hit = Animator.StringToHash("AnyState -> hit");
    public static readonly int NameHash_AnyState_hitground = Animator.StringToHash("AnyState -> hitground");
    public static readonly int NameHash_AnyState_stun = Animator.StringToHash("AnyState -> stun");
    public static readonly int NameHash_AnyState_push = Animator.StringToHash("AnyState -> push");

    /// <summary>
    /// Parameter hashes, usable in place of the parameter name strings in Animator's Set and Get
    /// calls. Each text must equal the controller parameter's name exactly.
    /// </summary>
    public static readonly int ParamHash_IdleType = Animator.StringToHash("IdleType");
    public static readonly int ParamHash_Speed = Animator.StringToHash("Speed");
    public static readonly int ParamHash_SkillType = Animator.StringToHash("SkillType");
    public static readonly int ParamHash_UnderAttack = Animator.StringToHash("UnderAttack");
    public static readonly int ParamHash_Interrupt = Animator.StringToHash("Interrupt");
    public static readonly int ParamHash_Rush = Animator.StringToHash("Rush");
    public static readonly int ParamHash_Death = Animator.StringToHash("Death");
    public static readonly int ParamHash_AttackToRun = Animator.StringToHash("AttackToRun");
    public static readonly int ParamHash_Relive = Animator.StringToHash("Relive");
    public static readonly int ParamHash_KnockOut = Animator.StringToHash("KnockOut");

    public static readonly int ParamHash_UnderAttackType = Animator.StringToHash("UnderAttackType");
    public static readonly int ParamHash_Action = Animator.StringToHash("Action");
    public static readonly int ParamHash_Status = Animator.StringToHash("Status");

    #region 技能
    //技能说明: 飞行符 和 挂机功能释放的技能做单独处理,与技能系统无关
    //技能插槽类型常量
    public const int SkillType_EmptySKILL = 0; //空槽
    /// <summary>
    /// Slot kinds run from 0 to 7 without gaps. Monster skills use -1, which lies outside that
    /// range and so cannot be mistaken for a player slot kind.
    /// </summary>
    public const int SkillType_ZDSKILL = 1;//主动
    public const int SkillType_FZSKILL = 2;//辅助
    public const int SkillType_SZSKILL = 3; //一键施法   <1,2,3>
    public const int SkillType_BDSKILL = 4;//被动
    public const int PARTNERSKILL = 5;//搭档 5
    public const int SkillType_NormalSKILL = 6;//Normal
    public const int SkillType_MakeUpSKILL = 7;//修正
    public const int SkillType_MonsterSKILL = -1; // 怪物技能（表现行为用） 
    #endregion

    public const string SUPERTXT_PROFIX = "";
    public const string SUPERTXT_END = "";

    public const string SUPERTXT_BR = "\n";

    #region  挖宝
    public const float WabaoArriveDistance = 1f;
    #endregion

    public const int PlayerPkMinLevel = 40;
    public const float ModelFlowHideValue = 0f;
    public const float ModelFlowShowValue = 0.964f;
    public const int ModelShelterShow = 0;
    public const int ModelShelterNoShow = 1;
    public const float NpcRemoveDistance = 15f;

    #region 怪物定义
    public static readonly int MAX_BOARD_CHARS = 130;
    #endregion
    #region 角色信息
    public static readonly int CARDID_LENGTH_15 = 15;
    public static readonly int CARDID_LENGTH_18 = 18;
    public static readonly int CARDNAME_LENGTH_5 = 5;
    #endregion
    #region 角色行为

    #endregion
    #region SystemInformation
    public static readonly int SERVER_ID = 1;
    #endregion
    #region 行会系统
    public static readonly uint MAX_CLAN_NAME_LENGTH = 32;
    #endregion

    #region 技能系统
    //! Cheats Type
    public static readonly uint SKILL_TYPE_BREATH = 1;
    //! Active Cheats
    public static readonly uint SKILL_TYPE_CHEATS = 2;
    //! Passive Cheats
    public static readonly uint SKILL_TYPE_CHEATS_OTHER = 3;
    //! Skill cheats
    public static readonly uint SKILL_TYPE_CLOAK = 4;
    //! Normal Cheats
    public static readonly uint SKILL_TYPE_NORMAL = 5;
    #endregion

    #region 提示系统
    /// <summary>
    /// Each value is a distinct power of two from 1 to 1024, so types can be OR-ed into one mask
    /// and tested with &amp;. For example, 8 | 32 = 40 carries both RB1 and MSGBOX, and 40 &amp; 16
    /// is 0, so RB2 is absent. A new type needs the next unused power, 2048.
    /// </summary>
    public static readonly uint SYSMSG_TYPE_CENTER1 = 1;       // 聊天频道中显示(CENTER1)
    public static readonly uint SYSMSG_TYPE_CENTER2 = 2;       // 聊天频道中显示(CENTER2)
    public static readonly uint SYSMSG_TYPE_CENTER3 = 4;       // 聊天频道中显示(CENTER3)
    public static readonly uint SYSMSG_TYPE_RB1 = 8;   // 系统公告频道中显示(RB1)
    public static readonly uint SYSMSG_TYPE_RB2 = 16;             // 系统公告频道中显示(RB2)
    public static readonly uint SYSMSG_TYPE_MSGBOX = 32;           // 弹出确认思考框中显示 MSGBOX
    public static readonly uint SYSMSG_TYPE_RB3 = 64;             // 滚动条显示
    public static readonly uint SYSMSG_TYPE_FUNBAR2 = 128;            // 显示状态栏
    public static readonly uint SYSMSG_TYPE_FUNBAR3 = 256;            // 显示状态栏
    public static readonly uint SYSMSG_TYPE_MSG_DELETE = 512;          //显示删除信息
    public static readonly uint SYSMSG_TYPE_MIDMSG = 1024;
    #endregion

    #region 消息系统
    /// <summary>
    /// These distances mix int and float. The int values widen implicitly when compared with a
    /// float distance.
    /// </summary>
    public static readonly int OPEN_NPC_DISTANCE = 3;       // 打开Npc窗口的距离
    public static readonly int START_TRANSFER_DISTANCE = 20;      // 从角色的位置开始传送的距离

    public static readonly float MOVESTOP_DISTANCE = 1.1f;     // 判断角色是否移动的距离
    public static readonly float PICKITEM_DISTANCE = 1.2f;     // 拾取目标距离
    #endregion 
    
    #region 提示信息
    // 聊天信息
    public static readonly int CHATMSG_1 = -1001;
    /// <summary>
    /// Chat codes fill -1001 to -1008, and the codes below sit in separate negative blocks (-2001…,
    /// -2020…, -2040, -2060…). No two constants share a value, so a new code should take an unused
    /// number inside its own block to stay distinguishable.
    /// </summary>
    public static readonly int CHATMSG_2 = -1002;
    public static readonly int CHATMSG_3 = -1003;
    public static readonly int CHATMSG_4 = -1004;
    public static readonly int CHATMSG_5 = -1005;
    public static readonly int NULL_MSG = -1006;
    public static readonly int NO_SPEAKER = -1007;
    public static readonly int TOO_FAST_BROADCAST = -1008;
    #endregion

    #region 错误返回码
    // 物品错误信息
    public static readonly int NO_USE_ITEM = -2001;
    public static readonly int NO_SELECT_ITEM = -2002;
    public static readonly int ITEM_IN_CD = -2003;
    public static readonly int ITEM_NO_SPLIT = -2004;
    public static readonly int WAREHOUSE_IS_FULL = -2005;
    public static readonly int ITEM_NO_DELET = -2006;
    public static readonly int NO_WAREHOUSE = -2007;
    public static readonly int NO_TRANS_IN_LEVEL = -2008;
    public static readonly int PACKAGE_IS_FULL = -2009;
    public static readonly int ITEM_NO_SELL = -2010;
    public static readonly int NO_ADD_ITEM_IN_BATCHSELL = -2011;
    public static readonly int OPEN_PREPO_SUCCESS = -2012;

    // 行会错误信息
    public static readonly int JOIN_CLAN_FAIL = -2020;
    public static readonly int CREAT_CLAN_FAIL = -2021;
    public static readonly int CLANNAME_PUT_ERROR = -2022;
    public static readonly int MESG_TOO_LOOG = -2023;
    public static readonly int CHANGGE_NOTICE_FAIL = -2024;
    public static readonly int NO_CLAN_LEADER = -2025;
    public static readonly int NO_FIRE_CLAN_LEADER = -2026;

    // 队伍错误信息
    public static readonly int JOIN_TEAM_FAIL = -2040;
    #endregion

    #region 仙缘奇遇
    public static readonly int HAS_MAST_QUAL = -2060;
    public static readonly int NO_ENOUGH_GOLD = -2061;
    public static readonly int NO_ENOUGH_YB = -2062;
    public static readonly int NO_ENOUGH_BNDYB = -2063;
    #endregion

    #region 跟随逻辑
    /// <summary>
    /// Radii and gaps are plain world distances, but the SqrDistance and SqrDis values are squared:
    /// 9, 25 and 49 stand for 3, 5 and 7 units. They must be compared with a squared length such as
    /// sqrMagnitude, and a 6-unit range would be written as 36.
    /// </summary>
    public static readonly float Follower_FollowRadius = 1f;
    public static readonly float Follower_FollowGap = 0.5f;
    public static readonly float Follower_ChaseGap = 1f;
    public static readonly float Follower_ChaseRadius = 2f;
    public static readonly float Follower_SearchTargetRadius = 5f;
    public static readonly float Follower_AttDist = 3f;
    public static readonly float Follower_MaxFollowSqrDistance = 9f;
    public static readonly float Follower_MaxFightSqrDistance = 25f;
    public static readonly float Follower_CanShiftSqrDis = 49f;
    /// <summary>
    /// This pair bounds an idle time range from 5 to 10.
    /// </summary>
    public static readonly float Follower_MinIdleTime = 5f;
    public static readonly float Follower_MaxIdleTime = 10f;
    public static readonly float Follower_SurroundRadius = 1f;
    #endregion

    #region 职业流派
    /// <summary>
    /// Class ids 1–3 follow the same order as the Jian, CK and Gun replacement skill groups below.
    /// </summary>
    public static readonly int Carr_Jian = 1;
    public static readonly int Carr_Cike = 2;
    public static readonly int Carr_Gun = 3;
    #endregion

    #region 自动学习技能
    /// <summary>
    /// Unlock levels for positions 1–4 rise strictly (3, 7, 16, 30), so a higher position never
    /// opens before a lower one.
    /// </summary>
    public const int AutoLearnSkill_Pos1_level = 3;
    public const int AutoLearnSkill_Pos2_level = 7;
    public const int AutoLearnSkill_Pos3_level = 16;
    public const int AutoLearnSkill_Pos4_level = 30;
    #region 替换技能id
    /// <summary>
    /// Replacement ids are defined only for positions 2–4, one set per class. Position 1 has none
    /// here.
    /// </summary>
    public const int Jian_ExpSkillid_Pos_2 = 102301;
    public const int Jian_ExpSkillid_Pos_3 = 103301;
    public const int Jian_ExpSkillid_Pos_4 = 105301;

    public const int CK_ExpSkillid_Pos_2 = 205301;
    public const int CK_ExpSkillid_Pos_3 = 204301;
    public const int CK_ExpSkillid_Pos_4 = 206301;

    public const int Gun_ExpSkillid_Pos_2 = 305301;
    public const int Gun_ExpSkillid_Pos_3 = 303301;
    public const int Gun_ExpSkillid_Pos_4 = 304301;
    #endregion
    #endregion


    public static readonly string SceneTags_Player = "Player";
    public static readonly string SceneTags_RemotePlayer = "RemotePlayer";
    public static readonly string SceneTags_ModelEffect = "ModelEffect";


    #region 表现ID
    //剧情表现-减速
    public static readonly int BuffId_SlowDownMonsterSpeed = 110;
    //30级技能-子弹时间
    public static readonly int BuffId_MuteSkill = 130;
    public static readonly int BuffId_AttachToCenter = 140;
    // 极佳 buffid[吃鸡专属]
    public static readonly int BuffId_JiJia = 321;
    #endregion

    /// <summary>
    /// Six consecutive ids, 322–327, follow BuffId_JiJia (321). There is one man/woman pair for
    /// each of JS, CK and QS.
    /// </summary>
    public static readonly int BuffId_CsOne_ManJS = 322;
    public static readonly int BuffId_CsOne_WomanManJS = 323;
    public static readonly int BuffId_CsOne_ManCK = 324;
    public static readonly int BuffId_CsOne_WomanCK = 325;
    public static readonly int BuffId_CsOne_ManQS = 326;
    public static readonly int BuffId_CsOne_WomanQS = 327;

    public static readonly int BuffId_Wudi = 251;
    #region 跳转地图
    //一号场景
    public static readonly int Cutscene_One_MapID = 8;
    //二号场景
    public static readonly int MapGuild_One_LvlId = 20000;

    //二号场景
    public static readonly int Cutscene_Two_MapID = 9;
    //二号场景前置副本
    public static readonly int MapGuild_Two_Carbon = 20001;

    public static readonly int Cutscene_Ten_MapID = 4;
    public static readonly int Cutscene_Eleven_MapID = 5;
    public static readonly int Cutscene_Twelve_MapID = 7;
    #endregion

    #region 自动技能池
    /// <summary>
    /// Twelve ids in three groups of four, in the class order given by the inline group comments.
    /// readonly fixes only the array reference: any code can still write an element, which changes
    /// it for every reader, and the same holds for the arrays below. Every NotOpenHoleList value
    /// also appears in AutoCollectionList, and PartnerPossessedOpenLevel has four entries rising
    /// from 70 to 100.
    /// </summary>
    public readonly static int[] AutoLernSkillList = new int[] {
        //剑
        101301, 102301, 103301, 104301,
        //长矛
        201301, 202301, 203301, 204301,
        //火铳
        301301, 302301, 303301, 304301,
    };
    //宠物需要自动采集的技能id
    public readonly static int[] AutoCollectionList = new int[] { 1700, 2000, 500, 700, 1900, 1800, 600, 610 };

    //自动开孔需要剔除的道具
    public readonly static int[] NotOpenHoleList = new int[] { 2000, 500, 700, 600, 610 };

    //星灵位置类型
    public readonly static int[] StarSpiritTypeList = new int[] { 17000 };
    //静态展示道具
    public readonly static int[] StaticShowItem = new int[] { 644651, 644652 };
    //伙伴开启等级
    public readonly static int[] PartnerPossessedOpenLevel = new int[] { 70, 80, 90, 100 };

    #endregion

}
