using System;
using System.Collections.Generic;
using com.game.data.bean;
using Com.Message;
using Mogo.Util;
using UnityEngine;

/// <summary>
/// 任务上的PadData
/// </summary>
public class MissionData : PadData_base
{
  
    #region-----------常量----------- 

    /// <summary>
    /// 主线任务
    /// </summary>
    public const int MAIN_TASK = 1;
    /// <summary>
    /// 支线任务
    /// </summary>
    public const int EXTENSION_TASK = 2;
    /// <summary>
    /// 日常任务
    /// </summary>
    public const int DAILY_TASK = 3;
    /// <summary>
    /// 日常任务
    /// </summary>
    public const int DAILY_TASK_2 = 4;
    /// <summary>
    /// 帮会任务
    /// </summary>
    public const int GUILD_TASK = 5;
    /// <summary>
    /// 转职任务
    /// </summary>
    public const int TRANSFER_TASK = 6;
    /// <summary>
    /// 选择阵营
    /// </summary>
    public const int SELECT_CAMP = 20;
    /// <summary>
    /// 选择职业
    /// </summary>
    public const int SELECT_CAREER = 40;

    /// <summary>
    /// 主线任务功能
    /// </summary>
    public const int MAIN_TASK_EXT = 111;

    #region 任务功能
    /// <summary>
    /// Function-type codes are compared with the FUN_TYPE column of game and daily task configs.
    /// Several values coincide with other constants: FUN_TYPE_20 equals SELECT_CAMP and FUN_TYPE_40
    /// equals SELECT_CAREER. FUN_TYPE_10 and FUN_TYPE_35 are also reused further down as the plain
    /// numbers 10 and 35, in daily-count limits and in the transfer level check.
    /// </summary>
    public const int FUN_TYPE_10 = 10;
    public const int FUN_TYPE_11 = 11;
    public const int FUN_TYPE_12 = 12;
    public const int FUN_TYPE_13 = 13;
    public const int FUN_TYPE_14 = 14;
    public const int FUN_TYPE_15 = 15;
    public const int FUN_TYPE_16 = 16;
    public const int FUN_TYPE_17 = 17;
    public const int FUN_TYPE_18 = 18;
    public const int FUN_TYPE_19 = 19;
    public const int FUN_TYPE_20 = 20;
    public const int FUN_TYPE_21 = 21;
    public const int FUN_TYPE_22 = 22;
    public const int FUN_TYPE_23 = 23;
    public const int FUN_TYPE_24 = 24;
    public const int FUN_TYPE_25 = 25;
    public const int FUN_TYPE_26 = 26;
    public const int FUN_TYPE_27 = 27;
    public const int FUN_TYPE_28 = 28;
    public const int FUN_TYPE_29 = 29;
    public const int FUN_TYPE_30 = 30;
    public const int FUN_TYPE_31 = 31;
    public const int FUN_TYPE_32 = 32;
    public const int FUN_TYPE_33 = 33;
    public const int FUN_TYPE_34 = 34;
    public const int FUN_TYPE_35 = 35;
    public const int FUN_TYPE_36 = 36;
    public const int FUN_TYPE_37 = 37;
    public const int FUN_TYPE_38 = 38;
    public const int FUN_TYPE_39 = 39;
    public const int FUN_TYPE_40 = 40;


    /// <summary>
    /// The 60-series codes are read from daily task configs: GetDailyTaskFunDesc renders 60 and 65
    /// as kill counts, 61 as dungeon completion and 62 as camp-war progress, and GetDailyTaskTitle
    /// gives 61 and 62 their own titles.
    /// </summary>
    public const int FUN_TYPE_60 = 60;
    public const int FUN_TYPE_61 = 61;
    public const int FUN_TYPE_62 = 62;
    public const int FUN_TYPE_65 = 65;

    /// <summary>
    /// For daily tasks, 70 renders as an NPC dialogue link and 71 as an item collection count;
    /// GetHaveCollectTask also uses 71 to pick daily collect targets.
    /// </summary>
    public const int FUN_TYPE_70 = 70;
    public const int FUN_TYPE_71 = 71;

    #endregion
    
    #region 任务的类型
    /// <summary>
    /// 对话任务
    /// </summary>
    public const int TASK_FUNTYPE_100 = 100;
    /// <summary>
    /// 击杀任务
    /// </summary>
    public const int TASK_FUNTYPE_110 = 110;
    /// <summary>
    /// 采集任务
    /// </summary>
    public const int TASK_FUNTYPE_120 = 120;
    /// <summary>
    /// 采集任务2
    /// </summary>
    public const int TASK_FUNTYPE_121 = 121;
    /// <summary>
    /// 阅历任务
    /// </summary>
    public const int TASK_FUNTYPE_130 = 130;
    /// <summary>
    /// 转职技能任务
    /// </summary>
    public const int TASK_FUNTYPE_140 = 140;

    #endregion

    #region 日常任务
    /// <summary>
    /// These daily-type values are compared with T_base_daily_task.TYPE, not with a task's Type, so
    /// they do not clash with the overlapping values 1 to 5 of MAIN_TASK through GUILD_TASK;
    /// CheckCanAcceptDailyTask has a branch for each of them except DailyYiTiaoLongTask.
    /// </summary>
    public const int DailyExperienceTask = 1;//豪侠日常
    public const int DailyToughTask = 2;//历练
    public const int DailyYiTiaoLongTask = 3;//一条龙
    public const int DailyCampWarTask = 4;//阵营战
    public const int DailyWabaoTask = 5;//挖宝
    #endregion

    #endregion
    //-----Getset-----//
    public int SpecialDailyTaskID = 59999;

    /// <summary>
    /// 缓存完成的日常任务ID
    /// </summary>
    public int CacheDailyTask = 0;

    /// <summary>
    /// Backing count for equipNum, written only by SetStepEquipNum; it keeps its last value until
    /// that method runs again and finds a FUN_TYPE_29 task.
    /// </summary>
    private int _equipNum;
    /// <summary>
    /// Daily tasks the player holds: replaced wholesale by GetPlayerTaskResult and
    /// GetNewDailyTaskInfo, appended by the accept and submit handlers, and pruned by TaskID on
    /// submit, reward and delete.
    /// </summary>
    public List<PlayerTaskData> mDailyTask = new List<PlayerTaskData>();
    /// <summary>
    /// Main, side and transfer tasks the player holds; GetCurMainTaskData and
    /// GetCurTransferTaskData return the first entry of the matching Type, so list order decides
    /// when several entries share a type.
    /// </summary>
    public List<PlayerTaskData> mPlayerTask = new List<PlayerTaskData>();
    /// <summary>
    /// mZhuXianTask and ZhuanzhiTask are the two lists GetTransferTask searches, in that order.
    /// </summary>
    public List<PlayerTaskData> mZhuXianTask = new List<PlayerTaskData>();
    public List<PlayerTaskData> mZhiXianTask = new List<PlayerTaskData>();
    public List<PlayerTaskData> ZhuanzhiTask = new List<PlayerTaskData>();
    /// <summary>
    /// Tasks the player may accept, stored as the raw server message objects rather than
    /// PlayerTaskData; GetAcceptDailyTask and GetNewDailyTaskInfo move or drop daily entries, and
    /// CheckCanAcceptDailyTask and JoinDailyTask append to it.
    /// </summary>
    public List<obretix_wwPlayerAcceptTaskMsg> mAcceptTask = new List<obretix_wwPlayerAcceptTaskMsg>();
    public List<PlayerTaskData> mUnZhuXianTask = new List<PlayerTaskData>();
    /// <summary>
    /// Set from the full task list message and, on every submit, from the UnacceptableTask field of
    /// the submit message (written through PadDataManager._missionData).
    /// </summary>
    public int GameTaskID;
    public bool _canEnter;
    public bool IsCanTransfer;

    #region 功能方法

    /// <summary>
    /// 获取基础主线任务标题
    /// </summary>
    /// <returns></returns>
    public string GetBaseGameTaskTitle(int type, T_base_game_task config, bool isTaskPanel = false)
    {
        var result = string.Empty;
        // type is the task category passed in by the caller rather than read from config, and
        // isTaskPanel drops the leading marker string and the trailing newline for the panel.
        // Example: a main task named N gives "@efma[53ff6b]N[-]" plus a newline in the tracker,
        // and "[53ff6b]N[-]" in the panel.
        switch (type)
        {
            case MAIN_TASK:
                if (isTaskPanel)
                {
                    result = "[53ff6b]" + config.NAME + "[-]";
                }
                else
                {
                    result = "@efma" + "[53ff6b]" + config.NAME + "[-]" + "\n"; //主线任务
                }
                break;
            case TRANSFER_TASK:
                if (isTaskPanel)
                {
                    result = "[53ff6b]"  + config.NAME + "[-]"; //转职
                }
                else
                {
                    // The tracker form for transfer tasks puts a bracketed label in its own color
                    // span before the name and has no leading marker string.
                    result = "[53ff6b]"  + "[转职]" + "[-][53ff6b]" + config.NAME + "[-]" + "\n";//转职任务
                }
                break;
            case EXTENSION_TASK:
                if (config.FUN_TYPE == FUN_TYPE_17)
                {
                    // For FUN_TYPE_17 side tasks only the text after the first '·' is shown. When
                    // the name has no '·', IndexOf returns -1 and Substring(0) keeps the whole
                    // name; "A·B" gives "B".
                    int i = config.NAME.IndexOf("·");
                    if (isTaskPanel)
                    {
                        result = "[53ff6b]" + config.NAME.Substring(i + 1) + "[-]";
                    }
                    else
                    {
                        result = "@efmb" + "[53ff6b]"  + config.NAME.Substring(i + 1) + "[-][-]" + "\n"; //支线任务
                    }
                }
                else
                {
                    if (isTaskPanel)
                    {
                        result = "[53ff6b]" + config.NAME + "[-]";
                    }
                    else
                    {
                        result = "@efmb" + "[53ff6b]" + config.NAME + "[-]" + "\n"; //支线任务
                    }
                }
                break;
            // Type 7 has no named constant; it renders the plain colored name in both modes, and
            // the modes differ only by the trailing newline.
            case 7:
                if (isTaskPanel)
                {
                    result = "[53ff6b]" + config.NAME + "[-]";
                }
                else
                {
                    result = "[53ff6b]"  + config.NAME + "[-]" + "\n";
                }
                break;
            // MAIN_TASK_EXT uses exactly the MAIN_TASK markup, including the same leading marker
            // string.
            case MAIN_TASK_EXT://主线任务功能
                if (isTaskPanel)
                {
                    result = "[53ff6b]" + config.NAME + "[-]";
                }
                else
                {
                    result = "@efma" + "[53ff6b]" + config.NAME + "[-]" + "\n";
                }
                break;
            // Unknown types only log and return the empty string, so callers get no title instead
            // of an exception.
            default:
                Debug.Log("未知任务类型--" + type);
                break;
        }

        return result;
    }

    /// <summary>
    /// 获取日常任务标题
    /// </summary>
    /// <returns></returns>
    public string GetDailyTaskTitle(T_base_daily_task config, bool isTaskPanel = false)
    {
        var result = string.Empty;

        // The FUN_TYPE switch runs first, so FUN_TYPE_61 and camp-war dailies ignore isTaskPanel
        // and always end in a newline. Every other function type falls through to the TYPE-based
        // tag below.
        switch (config.FUN_TYPE)
        {
                
            case FUN_TYPE_61:
                result = "[53ff6b]" + config.INTRODUCTION + "[-]" + "\n";
                return result;
            case FUN_TYPE_62://阵营战
                // INTRODUCTION is used as a format string whose {0} is filled with the player's
                // dailyCampWarTask count.
                result = "[53ff6b]" + string.Format(config.INTRODUCTION,PlayerManager.characterInfo.dailyCampWarTask) + "[-]" + "\n";
                return result;
            default:
                string strTag = string.Empty;
                int nDailyNum = 0;
                // DailyExperienceTask and DailyToughTask share both the "daily" language tag and
                // the dailyExpTask counter. A TYPE without a case, such as DailyCampWarTask or
                // DailyYiTiaoLongTask, is shown the same way.
                switch (config.TYPE)
                {
                    case DailyExperienceTask://豪侠日常
                    case DailyToughTask://历练
                        strTag = SystemManager.database.GetLanguagePark("dailymission","daily");
                        nDailyNum = PlayerManager.characterInfo.dailyExpTask;
                        break;
                    case DailyWabaoTask://挖宝日常
                        strTag = SystemManager.database.GetLanguagePark("dailymission","wabao");
                        nDailyNum = PlayerManager.characterInfo.dailyWabaoTask;
                        break;
                    default:
                        strTag = SystemManager.database.GetLanguagePark("dailymission","daily");
                        nDailyNum = PlayerManager.characterInfo.dailyExpTask;
                        break;
                }
                
                if (isTaskPanel)
                {
                    result = string.Format("[53ff6b]{0}[-]", strTag);
                }
                else
                {
                    // The denominator is fixed at 10 in the format string. Example: tag T with
                    // nDailyNum 4 gives "@efmc[53ff6b]T[-]4/ 10[-]" followed by a newline.
                    result = string.Format("@efmc" + "[53ff6b]{0}[-]{1}/ 10[-]" + "\n",
                        strTag,//日常任务
                        nDailyNum );
                }

                return result;
        }
    }

    /// <summary>
    /// 获取主线任务功能描述
    /// </summary>
    /// <param name="config"></param>
    public string GetBaseTaskFunDesc(T_base_game_task config, PlayerTaskData task)
    {
        var result = string.Empty;
        // CurrentTrack holds one ';'-separated entry per objective, each a ','-separated field
        // list whose layout depends on FUN_TYPE. Empty entries are dropped, so a trailing ';' adds
        // no blank line. In the loops below, every entry except the last puts its newline before
        // [/url], and only the last closes without one.
        var track = task.CurrentTrack.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        switch (config.FUN_TYPE)
        {
            //对话,探索
            case FUN_TYPE_10:
			case TASK_FUNTYPE_100:
                // Dialogue objectives link with the config's GAME_TASK_ID and show the target
                // NPC's name; NpcContainer is indexed directly, so TARGET_NPC_ID has to be present
                // there.
                result += "对话:[url=AutoMis_" + config.GAME_TASK_ID + "]" + LoadConfigManager.NpcContainer.dict[config.TARGET_NPC_ID].NAME + "[/url]";
                break;
            //击杀
            case TASK_FUNTYPE_110:
                // The TASK_FUNTYPE_110 layout puts the monster key in field 1, the required count
                // in field 2 and the shown progress in field 4. Example: entry "0,1001,5,0,3"
                // renders as Name(3/5).
                for (int j = 0; j < track.Length; j++)
                {
                    var kill = track[j].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    var name = LoadConfigManager.SceneMonsterContainer.dict[kill[1]].NAME;
                    result += "击败:[url=AutoMis_" + task.TaskID + "]" + name + "(" + kill[4] + "/" + kill[2];
                    if (track.Length - 1 == j)
                    {
                        result += ")[/url]";
                    }
                    else
                    {
                        result += ")" + "\n[/url]";
                    }
                    
                }
                break;
            // 玩家击杀敌对帮会玩家
            case FUN_TYPE_38:
                for (int j = 0; j < track.Length; j++)
                {
                    var kill = track[j].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // Enemy-camp kills show field 1 over field 0, so "10,4" gives (4/10); the link
                    // opens an activity UI instead of an AutoMis link.
                    result += "击杀敌对阵营玩家" + "[url=openui_activity_1]" + "(" + kill[1] + "/" + kill[0] + "";
                    if (track.Length - 1 == j)
                    {
                        result += ")[/url]";
                    }
                    else
                    {
                        result += ")" + "\n[/url]";
                    }
                }
                break;
            case FUN_TYPE_31:
                for (int j = 0; j < track.Length; j++)
                {
                    var refix = track[j].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // Refit levels are packed as one number with 7 stars per tier: value / 7 is
                    // the tier and value % 7 the star. Example: target 23 and current 16 give
                    // "2重2星/3重2星". int.Parse throws FormatException on a non-numeric field.
                    var level = int.Parse(refix[0]) / 7;
                    var start = int.Parse(refix[0]) % 7;
                    var mylevel = int.Parse(refix[1]) / 7;
                    var mystart = int.Parse(refix[1]) % 7;
                    result += "改装达到" + "[url=openui_MechanicalArmor](" + mylevel + "重" + mystart + "星" + "/" + level + "重" + start + "星";
                    if (track.Length - 1 == j)
                    {
                        result += ")[/url]";
                    }
                    else
                    {
                        result += ")" + "\n[/url]";
                    }
                }
                break;
            //洗练任意装备
            case FUN_TYPE_32:
                for (int j = 0; j < track.Length; j++)
                {
                    var wash = track[j].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // Refine counts show field 1 over field 0, so "5,2" gives (2/5次).
                    result += "洗炼任意装备" + "[url=openui_BuildEquip_2](" + wash[1] + "/" + wash[0] + "次";
                    if (track.Length - 1 == j)
                    {
                        result += ")[/url]";
                    }
                    else
                    {
                        result += ")" + "\n[/url]";
                    }
                }
                break;
            case FUN_TYPE_34:
                for (int j = 0; j < track.Length; j++)
                {
                    var donetimes = track[j].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // Daily completion counts also show field 1 over field 0 and link to the
                    // activity UI; the suffix text follows the closing bracket.
                    result += "累计完成" + "[url=openui_activity](" + donetimes[1] + "/" + donetimes[0] + "";
                    if (track.Length - 1 == j)
                    {
                        result += ")次日常任务[/url]";
                    }
                    else
                    {
                        result += ")次日常任务" + "\n[/url]";
                    }
                }
                break;
            case FUN_TYPE_33:
                // Single-step function types (33, 35, 37, 36, and further down 16, 24, 25, 26)
                // ignore the track and assign fixed link text.
                result = "[url=openui_CopyMap_1_1]完成一次组队经验副本[/url][-]";
                break;
            case FUN_TYPE_35:
                result = "[url=openui_BuildEquip_3]任意装备镶嵌2级宝石[/url][-]";
                break;
            case FUN_TYPE_37:
                result = "[url=openui_skill]使用技能书学会一个技能[/url][-]";
                break;
            case FUN_TYPE_36:
                result = "[url=openui_BuildEquip_1]提真任意装备一次[/url][-]";
                break;
            //学会40级状态技能
            case FUN_TYPE_39:
                var name1 = string.Empty;
                // carr values 1, 2 and 3 map to fixed skill names. Any other career leaves the
                // name empty, and the rest of the line still renders.
                switch (PlayerManager.characterInfo.carr)
                {
                    case 1:
                        name1 = "本命";
                        break;
                    case 2:
                        name1 = "暴伤";
                        break;
                    case 3:
                        name1 = "眷顾";
                        break;
                }
                result = "[url=openui_skill]学会40级状态技能" + "[00ff00]" + name1 + "[-][/url][-]";
                break;
            //击杀
            case FUN_TYPE_40:
                // FUN_TYPE_40, FUN_TYPE_18 and FUN_TYPE_20 read the monster key from field 1, the
                // required count from field 2 and the progress from field 3. TASK_FUNTYPE_110
                // reads its progress from field 4 instead.
                for (int j = 0; j < track.Length; j++)
                {
                    var kill = track[j].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    var name = LoadConfigManager.SceneMonsterContainer.dict[kill[1]].NAME;
                    result += "击败:[url=AutoMis_" + task.TaskID + "]" + name + "(" + kill[3] + "/" + kill[2];
                    if (track.Length - 1 == j)
                    {
                        result += ")[/url]";
                    }
                    else
                    {
                        result += ")" + "\n[/url]";
                    }
                }
                break;
            case FUN_TYPE_11://击杀任务
                // While SubmitState is not 1, each entry is monster key, required count and
                // progress in fields 0, 1 and 2; "1001,5,3" gives Name(3/5). An entry that yields
                // no fields returns an error text at once, discarding any lines already built.
                if (task.SubmitState != 1)
                {
                    for (int i = 0; i < track.Length; i++)
                    {
                        var kill = track[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if (kill.Length < 1) return "任务信息出错";
                        var name = LoadConfigManager.SceneMonsterContainer.dict[kill[0]].NAME;
                        result += "击败:[url=AutoMis_" + task.TaskID + "]" + name + "(" + kill[2] + "/" + kill[1];
                        if (track.Length - 1 == i)
                        {
                            result += ")[/url]";
                        }
                        else
                        {
                            result += ")" + "\n[/url]";
                        }
                    }
                }
                else if (task.SubmitState == 1 && config.AUTO_FLAG == 1)
                {
                    result = "自动完成任务[-]" + "[url=AutoMis_" + task.TaskID + "][/url]";
                }
                break;
            //采集任务2
            case TASK_FUNTYPE_121:
                // TASK_FUNTYPE_121 entries have the item key in field 1, the required count in
                // field 2 and the progress in field 3.
                for (int i = 0; i < track.Length; i++)
                {
                    var items = track[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    var name = LoadConfigManager.ItemContainer.dict[items[1]].NAME;
                    result += "收集:[url=AutoMis_" + task.TaskID + "]" + name + "(" + items[3] + "/" + items[2];
                    if (track.Length - 1 == i)
                    {
                        result += ")[/url]";
                    }
                    else
                    {
                        result += ")" + "\n[/url]";
                    }
                }
                break;
            //采集任务
            case TASK_FUNTYPE_120:
                for (int i = 0; i < track.Length; i++)
                {
                    var items = track[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    var name = LoadConfigManager.ItemContainer.dict[items[2]].NAME;
                    // TASK_FUNTYPE_120 entries keep the item key and required count in fields 2
                    // and 3. A six-field entry carries the progress in field 5. Shorter entries
                    // fall back to the live bag count from PlayerManager.bagPacks.GetItemNum, so
                    // this number can change without a server sync.
                    if (items.Length == 6)
                    {
                        result += "收集:[url=AutoMis_" + task.TaskID + "]" + name + "(" + items[5] + "/" + items[3];
                    }
                    else
                    {
                        result += "收集:[url=AutoMis_" + task.TaskID + "]" + name + "(" +
                                  PlayerManager.bagPacks.GetItemNum(int.Parse(items[2])) + "/" + items[3];
                    }
                    if (track.Length - 1 == i)
                    {
                        result += ")[/url]";
                    }
                    else
                    {
                        result += ")" + "\n[/url]";
                    }
                }
                break;
            case FUN_TYPE_12://提交物品
                // Each entry has the item key in field 1 and the required count in field 2;
                // entries with fewer than 4 fields show progress 0, and longer ones show field 3.
                // The break at the end of the loop body ends the loop after its first pass, so
                // only the first entry produces a line.
                for (int i = 0; i < track.Length; i++)
                {
                    var items = track[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    var name = LoadConfigManager.ItemContainer.dict[items[1]].NAME;
                    if (task.SubmitState != 1)
                    {

                        if (items.Length < 4)
                        {
                            result += "收集:[url=AutoMis_" + task.TaskID + "]" + name + "(0/" + items[2];
                        }
                        else
                        {
                            result += "收集:[url=AutoMis_" + task.TaskID + "]" + name + "(" + items[3] + "/" + items[2];
                        }
                        if (track.Length - 1 == i)
                        {
                            result += ")[/url]";
                        }
                        else
                        {
                            result += ")" + "\n[/url]";
                        }
                    }
                    else if (task.SubmitState == 1)
                    {
                        result = "自动完成任务[-]" + "[url=AutoMis_" + task.TaskID + "][/url]";
                    }
                    break;
                }
                break;
            case FUN_TYPE_30://使用物品
                // Item-use entries name the item from field 0 and show no count; the same trailing
                // break limits this loop to the first entry.
                for (int i = 0; i < track.Length; i++)
                {
                    var track1 = track[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    var name = LoadConfigManager.ItemContainer.dict[track1[0]].NAME;
                    if (task.SubmitState != 1)
                    {
                        result += "使用:[url=AutoMis_" + task.TaskID + "]" + name;
                        if (track.Length - 1 == i)
                        {
                            result += "[/url]";
                        }
                        else
                        {
                            result += "\n[/url]";
                        }
                    }
                    else if (task.SubmitState == 1)
                    {
                        result = "自动完成任务[-]" + "[url=AutoMis_" + task.TaskID + "][/url]";
                    }
                    break;
                }
                break;
            //阅历
            case TASK_FUNTYPE_130:
                // Experience objectives show the player's current skexp against field 1 of each
                // entry, so the progress number comes from character info rather than from the
                // track.
                var donum = PlayerManager.characterInfo.skexp;
                for (int i = 0; i < track.Length; i++)
                {
                    var items = track[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    result += "提交:[url=AutoMis_" + task.TaskID + "]阅历(" + donum + "/" + items[1];
                    if (track.Length - 1 == i)
                    {
                        result += ")[/url]";
                    }
                    else
                    {
                        result += ")" + "\n[/url]";
                    }
                }
                break;
            // FUN_TYPE_13 and TASK_FUNTYPE_140 build no text here; only the finish-NPC override
            // after the switch can fill result for them.
            case FUN_TYPE_13://组队
                break;
            case TASK_FUNTYPE_140://转职技能任务
                break;
            case FUN_TYPE_14://修炼
                // Each entry is kind, camp level, skill type and skill level. Kind "2" looks up an
                // active skill by career, camp and these values through GetTransferZDSkillConfig.
                // Any other kind uses GetFzSkillConfig with career and camp level. The progress is
                // always written as 0 over the skill level, and the link carries the config's
                // BASE_SKILL_ID.
                var career = PlayerManager.characterInfo.carr;
                var camp = (int)PlayerManager.characterInfo.camp;

                for (int i = 0; i < track.Length; i++)
                {
                    var infos = track[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    var campLv = int.Parse(infos[1]);
                    var skillType = int.Parse(infos[2]);
                    var skillLv = int.Parse(infos[3]);

                    if (infos[0].Equals("2")) // 主动技能
                    {
                        var zdConfig = GetTransferZDSkillConfig(career, camp, skillType, skillLv, campLv);
                        // When no active-skill config matches, the entry adds nothing at all, not
                        // even its closing tag.
                        if (zdConfig != null)
                        {
                            result += "修炼:[url=openui_skill_" + zdConfig.BASE_SKILL_ID + "]" + zdConfig.NAME + "(" + 0 + "/" + skillLv;
                            if (track.Length - 1 == i)
                            {
                                result += ")[/url]";
                            }
                            else
                            {
                                result += ")" + "\n[/url]";
                            }
                        }
                    }
                    else
                    {
                        var fzConfig = this.GetFzSkillConfig(skillType, skillLv, career, campLv);
                        if (fzConfig != null)
                        {
                            result += "修炼:[url=openui_skill_" + fzConfig.BASE_SKILL_ID + "]" + fzConfig.NAME + "(" + 0 + "/" + skillLv;
                        }
                        if (track.Length - 1 == i)
                        {
                            result += ")[/url]";
                        }
                        else
                        {
                            result += ")" + "\n[/url]";
                        }
                    }
                }
                break;
            case FUN_TYPE_15://强化
                for (int i = 0; i < track.Length; i++)
                {
                    var track1 = track[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // Strengthening shows only field 0 as the target level and reads no progress
                    // count.
                    result += "强化:[url=openui_smithy_0]任意武器到" + track1[0];
                    if (track.Length - 1 == i)
                    {
                        result += "级[/url]";
                    }
                    else
                    {
                        result += "级" + "\n[/url]";
                    }
                }
                break;
            case FUN_TYPE_16:
                result = "[url=openui_clan]创建或者加入一个门派[/url][-]";
                break;
            case FUN_TYPE_17:
                for (int i = 0; i < track.Length; i++)
                {
                    var cc = track[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // FUN_TYPE_17 shows the task's own NAME with field 3 over field 1 and links to
                    // a copy-map UI.
                    result += "[url=openui_CopyMap_0_1]" + config.NAME + "(" + cc[3] + "/" + cc[1] + ")";
                    if (track.Length - 1 == i)
                    {
                        result += "[/url][-]";
                    }
                    else
                    {
                        result += "\n[/url][-]";
                    }
                }
                break;
            //击杀
            case FUN_TYPE_18:
                for (int j = 0; j < track.Length; j++)
                {
                    var kill = track[j].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    var name = LoadConfigManager.SceneMonsterContainer.dict[kill[1]].NAME;
                    result += "击败:[url=AutoMis_" + task.TaskID + "]" + name + "(" + kill[3] + "/" + kill[2];
                    if (track.Length - 1 == j)
                    {
                        result += ")[/url]";
                    }
                    else
                    {
                        result += ")" + "\n[/url]";
                    }

                }
                break;
            case FUN_TYPE_19:
                // FUN_TYPE_19 uses the whole CurrentTrack, not a split field, as the key into
                // JctContainer, and shows that row's STEP and FLOOR.
                var raid = LoadConfigManager.JctContainer.dict[task.CurrentTrack];
                result = "通关:[url=openui_CopyMap_2]" + raid.STEP + "章节" + raid.FLOOR + "层[/url][-]";
                break;
            case FUN_TYPE_20:
                for (int i = 0; i < track.Length; i++)
                {
                    var kill1 = track[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    var name = LoadConfigManager.SceneMonsterContainer.dict[kill1[1]].NAME;
                    result += "击败:[url=AutoMis_" + task.TaskID + "]" + name + "(" + kill1[3] + "/" + kill1[2];
                    if (track.Length - 1 == i)
                    {
                        result += ")[/url]";
                    }
                    else
                    {
                        result += ")" + "\n[/url]";
                    }
                }
                break;
            //穿戴装备
            case FUN_TYPE_21:
                for (int i = 0; i < track.Length; i++)
                {
                    var equ = track[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // Field 0 is a piece count, and field 1 is a quality code turned into a color
                    // word by GetEqpQuilyDesc.
                    var type = GetEqpQuilyDesc(equ[1]);
                    result += "穿戴:[url=openui_bagPad_1]" + equ[0] + "件" + type + "装备";
                    if (track.Length - 1 == i)
                    {
                        result += "[/url][-]";
                    }
                    else
                    {
                        result += "\n[/url][-]";
                    }
                }
                break;
            case FUN_TYPE_22://对话
                // FUN_TYPE_22 names the finish NPC rather than the target NPC and links to a
                // compose UI.
                result = "对话:[url=openui_compose]" + LoadConfigManager.NpcContainer.dict[config.FINISH_NPC_ID].NAME +
                         "[/url][-]";
                break;
            case FUN_TYPE_23://穿戴强化坐骑
                for (int i = 0; i < track.Length; i++)
                {
                    var eqt = track[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // Fields 0 and 1 are inserted verbatim as the tier and the strengthening
                    // level.
                    result += "穿戴:[url=openui_bagPad_1]" + eqt[0] + "阶强化" + eqt[1] + "坐骑";
                    if (track.Length - 1 == i)
                    {
                        result += "[/url][-]";
                    }
                    else
                    {
                        result += "\n[/url][-]";
                    }
                }
                break;
            case FUN_TYPE_24:
                result = "[url=openui_BuildEquip_1]合成一次宝石[/url][-]";
                break;
            case FUN_TYPE_25:
                result = "[url=openui_BuildEquip_3]镶嵌一次宝石[/url][-]";
                break;
            case FUN_TYPE_26:
                result = "市场:[url=openui_playerShop]挂售物品[/url][-]";
                break;
            case FUN_TYPE_27:
                for (int i = 0; i < track.Length; i++)
                {
                    var eqt = track[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // Fields are level, quality code and equipment type code; "40,4,100" gives
                    // "40级以上金色武器" through GetEqpQuilyDesc and GetEqpTypeDesc.
                    var typ = GetEqpQuilyDesc(eqt[1]);
                    var types = GetEqpTypeDesc(eqt[2]);
                    result += "穿戴:[url=openui_bagPad_1]" + eqt[0] + "级以上" + typ + types;
                    if (track.Length - 1 == i)
                    {
                        result += "[/url][-]";
                    }
                    else
                    {
                        result += "\n[/url][-]";
                    }
                }
                break;
            case FUN_TYPE_28:
                for (int i = 0; i < track.Length; i++)
                {
                    var zd = track[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // Field 0 of each entry is a key into ZldtContainer, and that row's NAME is
                    // shown.
                    var nm = LoadConfigManager.ZldtContainer.dict[zd[0]].NAME;
                    result += "加入:[url=openui_worldboss_0]" + nm;
                    if (track.Length - 1 == i)
                    {
                        result += "[/url][-]";
                    }
                    else
                    {
                        result += "\n[/url][-]";
                    }
                }
                break;
            case FUN_TYPE_29://收集进阶装备
                // SetStepEquipNum runs first so that equipNum reflects the current gear. A count
                // of 7 or more is shown as done, a lower count as count over 7, and either is
                // followed by a language-pack line.
                var jin = SystemManager.database.GetLanguagePark("mission", "jinjie");
                SetStepEquipNum();
                if (equipNum >= 7)
                {
                    result = "搜集进阶装备" + "[url=openui_RoleInfo_1]" + config.TARGET_INFO + " (完成)\n" + jin + "[/url][-]";
                }
                else
                {
                    result = "搜集进阶装备" + "[url=openui_RoleInfo_1]" + config.TARGET_INFO + " (" + equipNum + "/7)\n" + jin + "[/url][-]";
                }
                break;
            // Code 300 renders nothing; any other unlisted code logs the value and also leaves
            // result empty.
            case 300:
                break;
            default:
                Debug.Log("未知的功能类型---" + config.FUN_TYPE);
                break;
        }

        // This applies after the switch for every function type: once SubmitState is 1 and the
        // config names a finish NPC, whatever was built is replaced by a dialogue link to that
        // NPC.
        if (task.SubmitState == 1 && config.FINISH_NPC_ID != 0)
        {
            result = "对话:[url=AutoMis_" + config.GAME_TASK_ID + "]" + LoadConfigManager.NpcContainer.dict[config.FINISH_NPC_ID].NAME + "[/url][-]";
        }
        return result;
    }
    /// <summary>
    /// 进阶需要的装备件数
    /// </summary>
    public int equipNum { get { return _equipNum; } }
    /// <summary>
    /// 初始化进阶需要的装备件数
    /// </summary>
    public void SetStepEquipNum()
    {
        // Scans every held task. Each FUN_TYPE_29 task resets the count, so with several such
        // tasks only the last one's count remains, and with none the previous count is kept.
        foreach (PlayerTaskData task in mPlayerTask)
        {
            T_base_game_task config = null;
            if (LoadConfigManager.GameTaskContainer.dict.ContainsKey(task.TaskID))
            {
                config = LoadConfigManager.GameTaskContainer.dict[task.TaskID];
                if (config.FUN_TYPE == FUN_TYPE_29)
                {
                    _equipNum = 0;
                    // TARGET_INFO is parsed as the index into myStepData; a non-numeric value
                    // makes int.Parse throw.
                    StepLvData _stepdata = PadDataManager._roleInfoData.myStepData[int.Parse(config.TARGET_INFO)];
                    bool _isDown = false;
                    // Counting only happens when the step is not locked and its level is below 1;
                    // every other case forces the count to 0.
                    if (_stepdata.level >= 1)
                    {
                        _isDown = true;
                    }
                    bool _isjinjie = false;
                    if (!_stepdata.isClockStep && !_isDown)
                    {
                        _isjinjie = true;
                    }
                    if (_isjinjie)
                    {
                        // The requirements come from entry [1] of StepsData for this step, and its
                        // SUBTYPE lists equipment positions separated by commas.
                        T_base_character_class stepdata = PadDataManager._roleInfoData.StepsData[_stepdata.step][1];
                        if (stepdata != null)
                        {
                            string[] stepPos = stepdata.SUBTYPE.split(",");
                            for (int i = 0; i < stepPos.Length; i++)
                            {
                                EquipmentItem item = PadDataManager._roleInfoData.GetEquipByPos(int.Parse(stepPos[i]));
                                // A position counts when it holds an item whose LEVEL and QUALITY
                                // both reach the step's EQU_LEVEL and EQU_QUALITAT; three
                                // qualifying positions out of the listed ones give 3.
                                if (item != null && item.ItemConfig.LEVEL >= stepdata.EQU_LEVEL && item.ItemConfig.QUALITY >= stepdata.EQU_QUALITAT)
                                {
                                    _equipNum++;
                                }
                            }
                        }
                    }
                    else
                    {
                        _equipNum = 0;
                    }
                }
            }
        }
    }
    /// <summary>
    /// 更新主任务界面
    /// </summary>
    public void UpDateMainTask()
    {
        // Pushes the three lists to the main panel only, with no main-task flag and no TaskPanel
        // refresh.
        GUIManager.MainGUIPanel.SetTaskData(mPlayerTask, mDailyTask, mAcceptTask);
    }

    /// <summary>
    /// 获取任务分配经验配置
    /// </summary>
    /// <param name="taskId"></param>
    /// <returns></returns>
    public T_base_chapter_reward GetChapterRewardConfig(int taskId)
    {
        // Returns null rather than throwing when no chapter reward is keyed by taskId.
        if (LoadConfigManager.ChapterRewardContainer.dict.ContainsKey(taskId))
        {
            return LoadConfigManager.ChapterRewardContainer.dict[taskId];
        }
        return null;
    }
    /// <summary>
    /// 获取转职主动技能配置
    /// </summary>
    public T_base_zd_skill GetTransferZDSkillConfig(int career, int camp, int skillType, int skillLv, int campLv)
    {
        // Linear scan over all active-skill configs. The first one that matches all five criteria
        // and has a BASE_SKILL_ID of at least 1000 is returned, so dictionary order decides among
        // duplicates; the result is null when none match.
        foreach (var config in LoadConfigManager.ZdSkillContainer.dict.Values)
        {
            if (config.CAREER == career && config.CAMP == camp && config.SKILL_LEVEL == skillLv && config.CAMP_LEVEL == campLv && config.SKILL_TYPE == skillType && config.BASE_SKILL_ID >= 1000)
            {
                return config;
            }
        }
        return null;
    }
    /// <summary>
    /// 获取风之技能配置
    /// </summary>
    /// <param name="skillType"></param>
    /// <param name="skillLv"></param>
    /// <returns></returns>
    public T_base_fz_skill GetFzSkillConfig(int skillType, int skillLv, int career, int zzLevel)
    {
        // Works like GetTransferZDSkillConfig but without the camp and BASE_SKILL_ID filters;
        // zzLevel is compared with CAMP_LEVEL.
        foreach (var config in LoadConfigManager.FzSkillContainer.dict.Values)
        {
            if (config.SKILL_TYPE == skillType && config.SKILL_LEVEL == skillLv && config.CAREER == career && config.CAMP_LEVEL == zzLevel)
            {
                return config;
            }
        }
        return null;
    }

    /// <summary>
    /// 获取装备的品质描述
    /// </summary>
    /// <param name="quily"></param>
    /// <returns></returns>
    public string GetEqpQuilyDesc(string quily)
    {
        // Codes "1" and "2" and any unlisted code all give the default white text. Matching is on
        // exact strings, so "03" or " 3" does not match "3".
        string typeName = "白色";
        switch (quily)
        {

            case "1":
                typeName = "白色";
                break;
            case "2":
                typeName = "白色";
                break;
            case "3":
                typeName = "蓝色";
                break;
            case "4":
                typeName = "金色";
                break;
            case "5":
                typeName = "紫色";
                break;
            case "6":
                typeName = "红色";
                break;
        }
       
        return typeName;
    }

    public string GetEqpTypeDesc(string type)
    {
        // Type codes are the string multiples of 100 from "100" to "2000". Anything else logs the
        // value and returns an empty string, which callers concatenate as is.
        string result = string.Empty;
        switch (type)
        {
            case "100":
                result = "武器";
                break;
            case "200":
                result = "衣服";
                break;
            case "300":
                result = "护手";
                break;
            case "400":
                result = "鞋子";
                break;
            case "500":
                result = "项链";
                break;
            case "600":
                result = "指环";
                break;
            case "700":
                result = "耳环";
                break;
            case "800":
                result = "武勋武器";
                break;
            case "900":
                result = "武勋衣服";
                break;
            case "1000":
                result = "武勋护手";
                break;
            case "1100":
                result = "武勋鞋子";
                break;
            case "1200":
                result = "武勋项链";
                break;
            case "1300":
                result = "武勋指环";
                break;
            case "1400":
                result = "武勋耳环";
                break;
            case "1500":
                result = "内甲";
                break;
            case "1600":
                result = "战甲";
                break;
            case "1700":
                result = "坐骑";
                break;
            case "1800":
                result = "宠物";
                break;
            case "1900":
                result = "宝宝";
                break;
            case "2000":
                result = "暗器";
                break;
            default:
                Debug.Log("未知的装备类型---" + type);
                break;
        }

        return result;
    }



    /// <summary>
    /// 获取日常任务功能描述
    /// </summary>
    /// <param name="config"></param>
    public string GetDailyTaskFunDesc(T_base_daily_task config, PlayerTaskData task)
    {
        var result = string.Empty;
        // Links here carry a "_1" suffix after the task ID, unlike GetBaseTaskFunDesc. A function
        // type with no case leaves result empty without logging.
        var track = task.CurrentTrack.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        switch (config.FUN_TYPE)
        {
            //NPC
            case FUN_TYPE_70:
                // In state 1 a completion link is shown; otherwise the target NPC dialogue is
                // shown only when the task ID is found in DailyTaskContainer.
                if (task.SubmitState == 1)
                {
                    result = "[url=AutoMis_" + task.TaskID + "_1]" + "完成任务" + "[/url][-]";
                }
                else if (LoadConfigManager.DailyTaskContainer.dict.ContainsKey(task.TaskID) )
                {
                    result = "对话:[url=AutoMis_" + config.DAILY_TASK_ID + "_1]" + LoadConfigManager.NpcContainer.dict[config.TARGET_NPC_ID].NAME + "[/url]";
                }
                break;
            //击杀
            case FUN_TYPE_60:
            case FUN_TYPE_65:
                if (task.SubmitState != 1)
                {
                    for (int i = 0; i < track.Length; i++)
                    {
                        var kill = track[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if (kill.Length < 1) return "任务信息出错";
                        var name = LoadConfigManager.SceneMonsterContainer.dict[kill[0]].NAME;
                        // Entries are monster key, required count, a field 2 this branch does not
                        // read, and progress. With fewer than four fields the progress shows as 0:
                        // "1001,10" gives Name(0/10), while "1001,10,0,6" gives Name(6/10).
                        if (kill.Length < 4)
                        {
                            result += "击败:[url=AutoMis_" + task.TaskID + "_1]" + name + "(0/" + kill[1];
                        }
                        else
                        {
                            result += "击败:[url=AutoMis_" + task.TaskID + "_1]" + name + "(" + kill[3] + "/" + kill[1];
                        }
                        if (track.Length - 1 == i)
                        {
                            result += ")[/url]";
                        }
                        else
                        {
                            result += ")" + "\n[/url]";
                        }
                    }
                }
                else if (task.SubmitState == 1)
                {
                    result = "自动完成任务[-]" + "[url=AutoMis_" + task.TaskID + "_1][/url]";
                }
                break;
            case FUN_TYPE_71:
                if (task.SubmitState != 1)
                {
                    for (int i = 0; i < track.Length; i++)
                    {
                        var kill = track[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        // Collect entries have the item key in field 1, the required count in
                        // field 2 and, when there are four or more fields, the progress in field
                        // 3.
                        var name = LoadConfigManager.ItemContainer.dict[kill[1]].NAME;
                        if (kill.Length < 4)
                        {
                            result += "收集:[url=AutoMis_" + task.TaskID + "_1]" + name + "(0/" + kill[2];
                        }
                        else
                        {
                            result += "收集:[url=AutoMis_" + task.TaskID + "_1]" + name + "(" + kill[3] + "/" + kill[2];
                        }
                        if (track.Length - 1 == i)
                        {
                            result += ")[/url]";
                        }
                        else
                        {
                            result += ")" + "\n[/url]";
                        }
                    }
                }
                else if (task.SubmitState == 1)
                {
                    result = "自动完成任务[-]" + "[url=AutoMis_" + task.TaskID + "_1][/url]";
                }
                break;
            // The literal 20 has the same value as FUN_TYPE_20 and uses the monster layout: key in
            // field 1, required count in field 2, progress in field 3.
            case 20:
                if (task.SubmitState != 1)
                {
                    for (int i = 0; i < track.Length; i++)
                    {
                        var kill = track[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        var name = LoadConfigManager.SceneMonsterContainer.dict[kill[1]].NAME;
                        result += "击败:[url=AutoMis_" + task.TaskID + "_1]" + name + "(" + kill[3] + "/" + kill[2];
                        if (track.Length - 1 == i)
                        {
                            result += ")[/url]";
                        }
                        else
                        {
                            result += ")" + "\n[/url]";
                        }
                    }
                }
                else if (task.SubmitState == 1)
                {
                    result = "自动完成任务[-]" + "[url=AutoMis_" + task.TaskID + "_1][/url]";
                }
                break;
            //完成副本
            case FUN_TYPE_61:
                if (task.SubmitState != 1)
                {
                    for (int i = 0; i < track.Length; i++)
                    {
                        var kill = track[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        // LoadSingleCopyData is called for every entry before _CopyDict is read;
                        // an entry whose dungeon key is absent contributes no name or count.
                        GameDataManager.copymapData.LoadSingleCopyData();
                        if (GameDataManager.copymapData._CopyDict.ContainsKey(kill[0].ToInt()))
                        {
                            var name = GameDataManager.copymapData._CopyDict[kill[0].ToInt()][0].NAME;
                            result += "完成:[url=AutoMis_" + task.TaskID + "_1]" + name + "(" + kill[2] + "/" + kill[1];
                        }
                        if (track.Length - 1 == i)
                        {
                            result += ")[/url]";
                        }
                        else
                        {
                            result += ")" + "\n[/url]";
                        }
                    }
                }
                else if (task.SubmitState == 1)
                {
                    // Building this text in state 1 has a side effect: it sends a submit request
                    // for the task, and does so each time the description is built.
                    result = "自动完成任务[-]" + "[url=AutoMis_" + task.TaskID + "_1][/url]";
                    CServicesTask.SendSubmitDailyTask(task.TaskID);
                }
                break;
            //阵营战日常
            case FUN_TYPE_62:
                if (task.SubmitState != 1)
                {
                    for (int i = 0; i < track.Length; i++)
                    {
                        var kill = track[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if (kill.Length < 1) return "任务信息出错";
                        // STORY is a format string filled with field 1 as {0} and field 0 as {1},
                        // and the link uses a CampFight prefix with DAILY_TASK_ID instead of
                        // AutoMis.
                        result += "[url=CampFight_" + config.DAILY_TASK_ID + "]" + string.Format(config.STORY,kill[1],kill[0]);
                        if (track.Length - 1 == i)
                        {
                            result += ")[/url]";
                        }
                        else
                        {
                            result += ")" + "\n[/url]";
                        }
                    }
                }
                else if (task.SubmitState == 1)
                {
                    // As with FUN_TYPE_61, rendering a camp-war daily in state 1 also sends a
                    // submit request every time.
                    result = "自动完成任务[-]" + "[url=AutoMis_" + task.TaskID + "_1][/url]";
                    CServicesTask.SendSubmitDailyTask(task.TaskID);
                }
                break;
        }

        // As in GetBaseTaskFunDesc, a finish NPC overrides the text once SubmitState is 1, here
        // linked by DAILY_TASK_ID with the "_1" suffix.
        if (task.SubmitState == 1 && config.FINISH_NPC_ID != 0)
        {
            result = "对话:[url=AutoMis_" + config.DAILY_TASK_ID + "_1]" + LoadConfigManager.NpcContainer.dict[config.FINISH_NPC_ID].NAME + "[/url][-]";
        }
        return result;
    }

    /// <summary>
    /// 获取主任务
    /// </summary>
    /// <returns></returns>
    public PlayerTaskData GetCurMainTaskData()
    {
        // Returns the first MAIN_TASK entry in list order, or null if the list holds none.
        foreach (PlayerTaskData task in mPlayerTask)
        {
            if (task.Type == MAIN_TASK)
            {
                return task;
            }
        }
        return null;
    }

    /// <summary>
    /// 获取可采集物品的任务
    /// </summary>
    public List<int> GetHaveCollectTask()
    {
        // Gathers the first comma field of TARGET_INFO, converted with ToInt, for every held
        // FUN_TYPE_12 game task and every held FUN_TYPE_71 daily task. Duplicates are kept, and
        // tasks missing from the config tables are skipped.
        var result = new List<int>();
        foreach (PlayerTaskData task in mPlayerTask)
        {
            if (LoadConfigManager.GameTaskContainer.dict.ContainsKey(task.TaskID) &&
                LoadConfigManager.GameTaskContainer.dict[task.TaskID].FUN_TYPE == FUN_TYPE_12)
            {
                result.Add(LoadConfigManager.GameTaskContainer.dict[task.TaskID].TARGET_INFO.Split(new char[] { ',' })[0].ToInt());

            }
        }
        foreach (PlayerTaskData task in mDailyTask)
        {
            if (LoadConfigManager.DailyTaskContainer.dict.ContainsKey(task.TaskID) &&
                LoadConfigManager.DailyTaskContainer.dict[task.TaskID].FUN_TYPE == FUN_TYPE_71)
            {
                result.Add(LoadConfigManager.DailyTaskContainer.dict[task.TaskID].TARGET_INFO.Split(new char[] { ',' })[0].ToInt());
            }
        }
        return result;
    }

    /// <summary>
    /// 获取转职任务
    /// </summary>
    /// <returns></returns>
    public PlayerTaskData GetCurTransferTaskData()
    {
        foreach (PlayerTaskData task in mPlayerTask)
        {
            if (task.Type == TRANSFER_TASK)
            {
                return task;
            }
        }
        return null;
    }

    /// <summary>
    /// 变更日常任务信息
    /// </summary>
    /// <param name="msg"></param>
    public void GetNewDailyTaskInfo(obretix_wwS_GET_NEW_DAILYTASK_INFO msg)
    {
        // The daily list is rebuilt entirely from the message, after which every acceptable entry
        // of type DAILY_TASK is dropped.
        mDailyTask.Clear();
        foreach (obretix_wwPlayerTaskMsg item in msg.DailyTaskList)
        {
            PlayerTaskData taskInfo = new PlayerTaskData(item.CurrentTrack, item.PlayerTaskID,
                item.Star, item.SubmitState, item.TaskID, item.Type, item.WabaoPosX, item.WabaoPosY);
            mDailyTask.Add(taskInfo);
        }

        // 移除日常任务的可接任务
        for (int i = 0; i < mAcceptTask.Count; )
        {
            if (mAcceptTask[i].Type == DAILY_TASK)
            {
                mAcceptTask.Remove(mAcceptTask[i]);
                continue;
            }
            i++;
        }
        //主角完成日常任务次数
        PlayerManager.characterInfo.dailyExpTask = msg.FinishNum;
        GUIManager.MainGUIPanel.SetTaskData(mPlayerTask, mDailyTask, mAcceptTask);

        //更新面板
        if (GUIManager.TaskPanel != null)
        {
            GUIManager.TaskPanel.UpdateData();
        }
    }

    /// <summary>
    /// 获取任务服务器返回
    /// </summary>
    /// <param name="msg_"></param>
    public void GetPlayerTaskResult(obretix_wwS_GET_PLAYER_TASK_LIST msg_)
    {
        // A full resync: all three lists are cleared before rebuilding, so any entries added
        // locally since the last list are discarded.
        mDailyTask.Clear();
        mPlayerTask.Clear();
        mAcceptTask.Clear();

        GameTaskID = msg_.GameTaskID;

        foreach (obretix_wwPlayerTaskMsg item in msg_.PlayerTaskList)
        {
            PlayerTaskData taskInfo = new PlayerTaskData(item.CurrentTrack, item.PlayerTaskID,
                item.Star, item.SubmitState, item.TaskID, item.Type, item.WabaoPosX, item.WabaoPosY);
            mPlayerTask.Add(taskInfo);
            // For each entry of Type 1 (MAIN_TASK's value), the current mission id is updated and
            // the level/mission, tutorial and armor checks run, once per such entry.
            if (item.Type == 1)
            {
                PlayerManager.characterInfo.cur_mission_id = item.TaskID;
                GUIManager.MainGUIPanel.CheckLevelOrMission();
                GUIManager.TutorialPad.CheckTutorial(false);
                ArmorTask(taskInfo.TaskID, taskInfo.SubmitState);
            }
        }

        foreach (obretix_wwPlayerTaskMsg item in msg_.DailyTaskList)
        {
            PlayerTaskData taskInfo = new PlayerTaskData(item.CurrentTrack, item.PlayerTaskID,
                item.Star, item.SubmitState, item.TaskID, item.Type, item.WabaoPosX, item.WabaoPosY);
            mDailyTask.Add(taskInfo);
        }

        // Acceptable entries are stored as the message objects themselves, not as copies into
        // PlayerTaskData.
        for (int i = 0; i < msg_.TaskMsg.Count; i++)
        {
            obretix_wwPlayerAcceptTaskMsg task = msg_.TaskMsg[i];
            mAcceptTask.Add(task);
        }
        GUIManager.MainGUIPanel.SetTaskData(mPlayerTask, mDailyTask,
            mAcceptTask);

        //更新面板
        if (GUIManager.TaskPanel != null)
        {
            GUIManager.TaskPanel.UpdateData();
        }
    }

    /// <summary>
    /// 同步玩家任务进度
    /// </summary>
    /// <param name="msg_"></param>
    public void GetSynPlayerTaskTrack(obretix_wwS_SYN_PLAYER_TASK_TRACK msg_)
    {
        // Tasks are matched here by PlayerTaskID, not TaskID. The daily branch splits the whole
        // track on ',' only, so for a multi-entry track the field count spans all entries.
        if (msg_.Type == DAILY_TASK)//日常任务
        {
            for (int i = 0; i < mDailyTask.Count; i++)
            {
                if (mDailyTask[i].PlayerTaskID == msg_.PlayerTaskID)
                {
                    mDailyTask[i].SubmitState = msg_.SubmitState;
                    mDailyTask[i].CurrentTrack = msg_.CurrentTrack;
                    var killNpc = msg_.CurrentTrack.split(",");
                    // With more than 3 fields, field 3 is passed to the AI manager's OnKillMon;
                    // with exactly 3, field 2 is. Example: "5,10,2,7" calls OnKillMon(7).
                    if (killNpc.Length > 3)
                    {
                        PlayController.Instance.components.aiMgr.OnKillMon(killNpc[3].ToInt());
                    }
                    else if (killNpc.Length == 3)
                    {
                        PlayController.Instance.components.aiMgr.OnKillMon(killNpc[2].ToInt());
                    }
                }
            }
        }
        else//主线 支线等成就任务
        {
            for (int i = 0; i < mPlayerTask.Count; i++)
            {
                if (mPlayerTask[i].PlayerTaskID == msg_.PlayerTaskID)
                {
                    mPlayerTask[i].SubmitState = msg_.SubmitState;
                    mPlayerTask[i].CurrentTrack = msg_.CurrentTrack;

                    if (msg_.Type == MAIN_TASK)
                    {
                        ArmorTask(mPlayerTask[i].TaskID, msg_.SubmitState);
                    }

                    // Each ';' entry goes to the AI by its field count: 3, 4 and 5 fields pass
                    // field 2, 3 and 4 to OnKillMon, and 6 fields pass fields 2 and 5 to
                    // OnKillCollect. Other counts are ignored.
                    var monarr = msg_.CurrentTrack.split(";");
                    foreach (string update in monarr)
                    {
                        var killNpc = update.split(",");
                        if (killNpc.Length == 3)
                        {
                            PlayController.Instance.components.aiMgr.OnKillMon(killNpc[2].ToInt());
                        }
                        if (killNpc.Length == 4)
                        {
                            PlayController.Instance.components.aiMgr.OnKillMon(killNpc[3].ToInt());
                        }
                        else if (killNpc.Length == 5)
                        {
                            PlayController.Instance.components.aiMgr.OnKillMon(killNpc[4].ToInt());
                        }
                        else if (killNpc.Length == 6) //采集
                        {
                            PlayController.Instance.components.aiMgr.OnKillCollect(killNpc[2].ToInt(), killNpc[5].ToInt());
                        }
                    }

                }
            }
        }
        // isMission tells SetTaskData that a main task has just reached SubmitState 1.
        bool isMission = false;
        if(msg_.Type == MAIN_TASK && msg_.SubmitState == 1)
        {
            isMission = true;
        }
        GUIManager.MainGUIPanel.SetTaskData(mPlayerTask, mDailyTask,
            mAcceptTask,isMission);

        //更新面板
        if (GUIManager.TaskPanel != null)
        {
            GUIManager.TaskPanel.UpdateData();
        }

        // Once a daily task reports state 1, AutoSubmitDailyTask on the shared mission data
        // instance submits every daily FUN_TYPE_61 task that is in state 1.
        if (msg_.Type == DAILY_TASK && msg_.SubmitState == 1)
        {
            PadDataManager._missionData.AutoSubmitDailyTask();
        }

    }

    /// <summary>
    /// 接受主角任务
    /// </summary>
    /// <param name="msg_"></param>
    public void GetAcceptTask(obretix_wwS_ACCEPT_TASK msg_)
    {
        obretix_wwPlayerTaskMsg item = msg_.PlayerTask;
        PlayerTaskData taskInfo = new PlayerTaskData(item.CurrentTrack, item.PlayerTaskID,
            item.Star, item.SubmitState, item.TaskID, item.Type, item.WabaoPosX, item.WabaoPosY);
        // The accepted task is appended without checking for an existing entry with the same ids;
        // a main task also sets isMission and updates the armor state.
        mPlayerTask.Add(taskInfo);
        bool isMission = false;
        if (msg_.PlayerTask.Type == MAIN_TASK)
        {
            isMission = true; 
            ArmorTask(taskInfo.TaskID, taskInfo.SubmitState);
        }

        //刷新任务信息
        GUIManager.MainGUIPanel.SetTaskData(mPlayerTask, mDailyTask,
            mAcceptTask,isMission);

        //更新面板
        if (GUIManager.TaskPanel != null)
        {
            GUIManager.TaskPanel.UpdateData();
        }
    }

    /// <summary>
    /// 接受日常任务
    /// </summary>
    /// <param name="msg_"></param>
    public void GetAcceptDailyTask(obretix_wwS_ACCEPT_DAILY_TASK msg_)
    {
        obretix_wwPlayerTaskMsg item = msg_.PlayerTask;
        PlayerTaskData taskInfo = new PlayerTaskData(item.CurrentTrack, item.PlayerTaskID,
            item.Star, item.SubmitState, item.TaskID, item.Type, item.WabaoPosX, item.WabaoPosY);

        // The task moves into the daily list only when a matching acceptable entry exists by
        // TaskID; the reverse scan removes the last such entry and stops.
        for (int i = mAcceptTask.Count - 1; i >= 0; i--)
        {
            if (mAcceptTask[i].TaskID == item.TaskID)
            {
                mDailyTask.Add(taskInfo);
                mAcceptTask.RemoveAt(i);
                break;
            }
        }
        T_base_daily_task daily_task = null;
        if(LoadConfigManager.DailyTaskContainer.dict.TryGetValue(msg_.PlayerTask.TaskID, out daily_task))
        {
            // TYPE 5 is DailyWabaoTask's value. Those tasks, and any task with AUTO_FLAG 1, start
            // an AIActDoMission through the AI manager as soon as they are accepted.
            if (daily_task.TYPE == 5 || daily_task.AUTO_FLAG == 1)
            {
                AIActDoMission act = new AIActDoMission(daily_task);
                PlayController.Instance.components.aiMgr.doAct(act);                
            }

            // FUN_TYPE_61 tasks are added to the daily list here when the loop above did not
            // already add them.
            if (daily_task.FUN_TYPE == FUN_TYPE_61 && !mDailyTask.Contains(taskInfo))
            {
                mDailyTask.Add(taskInfo);
            }
        }

        // Only the main panel is refreshed here; TaskPanel is not updated.
        GUIManager.MainGUIPanel.SetTaskData(mPlayerTask, mDailyTask, mAcceptTask);
    }

	/// <summary>
    /// 处理指引自动完成跳转客户端界面
	/// </summary>
	/// <param name="msg_"></param>
    public void OpenUiToTaskId(obretix_wwS_SUBMIT_TASK msg_)
    {
        int SubmitTaskType = msg_.SubmitTaskType;
        var npcID = msg_.SubmitTaskID;
        // SubmitTaskID is the key into openPanelContainer, and that row's PANEL picks the UI.
        // "camp" opens the camp chooser and stops the AI manager, "chapter" shows the chapter tip
        // for that ID, and any other value logs an error.
        if (LoadConfigManager.openPanelContainer.dict.ContainsKey(npcID))
        {
            var ototask = LoadConfigManager.openPanelContainer.dict[npcID];
            var openType = ototask.PANEL;
            switch (openType)
            {
                #region CamepFlag
                case "camp":
                    GUIManager.ChoseCampPanel.ShowPad(true);
                    PlayController.Instance.components.aiMgr.stop();
                    break;
                #endregion
                #region Chapter
                case "chapter":
                    UIToolTipManager.Instance.ShowOpenChapter(true, npcID);
                    break;
                #endregion
                default:
                    Debug.LogError("当前任务无可打开界面：" + openType);
                    break;
            }
        }
    }

    /// <summary>
    /// 获取提交任务
    /// </summary>
    /// <param name="msg_"></param>
    public void GetSubmitTask(obretix_wwS_SUBMIT_TASK msg_)
    {
        // The order matters: rewards are applied, the next task is appended, then the submitted
        // task is removed and the UI refreshed. Because the new task goes to the end and removal
        // scans from the front, an older entry with the same TaskID is the one removed.
        PadDataManager._missionData.GameTaskID = msg_.UnacceptableTask;

        #region 获取奖励
        if (msg_.Reward != null)
        {
            // Each reward is applied only when positive, and OnMoneyChange gets 3 for bind
            // diamond, 2 for diamond and 1 for money.
            if (msg_.Reward.Exp > 0)
            {
                PlayerManager.characterInfo.OnExpChange(msg_.Reward.Exp);
            }

            if (msg_.Reward.BindDiamond > 0)//绑定元宝
            {
                PlayerManager.characterInfo.OnMoneyChange(3, msg_.Reward.BindDiamond);
            }

            if (msg_.Reward.Diamond > 0)//元宝
            {
                PlayerManager.characterInfo.OnMoneyChange(2, msg_.Reward.Diamond);

            }
            if (msg_.Reward.Money > 0)//获取铜钱
            {
                PlayerManager.characterInfo.OnMoneyChange(1, msg_.Reward.Money);
            }
            if (msg_.Reward.ItemList != null && msg_.Reward.ItemList.Count > 0)//奖励物品
            {
                // Reward items are merged into the bag first, and then the bag data's recovery
                // step runs with true.
                PlayerManager.bagPacks.GetBagData(msg_.Reward.ItemList, true);
				PadDataManager._bagData.OnSellRecoveryBagPackItem(true);
            }
        }
        #endregion

        #region 进入下一个任务
        if (msg_.PlayerTask != null)//进入任务
        {
            // Main, side and transfer tasks join mPlayerTask, DAILY_TASK and DAILY_TASK_2 join
            // mDailyTask, and any other type is ignored. A new main task also updates
            // cur_mission_id, menu permissions and the armor state.
            if (msg_.PlayerTask.Type == MAIN_TASK || msg_.PlayerTask.Type == EXTENSION_TASK||msg_.PlayerTask.Type==TRANSFER_TASK)
            {
                PlayerTaskData taskInfo = new PlayerTaskData(msg_.PlayerTask.CurrentTrack, msg_.PlayerTask.PlayerTaskID,
                    msg_.PlayerTask.Star, msg_.PlayerTask.SubmitState, msg_.PlayerTask.TaskID, msg_.PlayerTask.Type, msg_.PlayerTask.WabaoPosX, msg_.PlayerTask.WabaoPosY);
                mPlayerTask.Add(taskInfo);
                if (msg_.PlayerTask.Type == MAIN_TASK)
                {
                    PlayerManager.characterInfo.cur_mission_id = taskInfo.TaskID;
                    PlayerManager.characterInfo.SetMenuAuthority();
                    ArmorTask(taskInfo.TaskID, taskInfo.SubmitState);
                }

            }
            else if (msg_.PlayerTask != null && (msg_.PlayerTask.Type == DAILY_TASK || msg_.PlayerTask.Type == DAILY_TASK_2))
            {
                PlayerTaskData taskInfo = new PlayerTaskData(msg_.PlayerTask.CurrentTrack, msg_.PlayerTask.PlayerTaskID,
                                   msg_.PlayerTask.Star, msg_.PlayerTask.SubmitState, msg_.PlayerTask.TaskID, msg_.PlayerTask.Type, msg_.PlayerTask.WabaoPosX, msg_.PlayerTask.WabaoPosY);
                mDailyTask.Add(taskInfo);
            }
        }
        #endregion

        #region 当前任务处理
        for (int i = 0; i < mPlayerTask.Count; i++) //更新任务列表
        {
            if (mPlayerTask[i].TaskID == msg_.SubmitTaskID)
            {
                mPlayerTask.RemoveAt(i);
                break;
            }
        }
        for (int i = 0; i < mDailyTask.Count; i++) //更新日常任务列表
        {
            if (mDailyTask[i].TaskID == msg_.SubmitTaskID)
            {
                var daily = mDailyTask[i];
                // For a submitted FUN_TYPE_61 daily, a non-leader whose leader is not yet a friend
                // is offered to add the leader, and the leader is offered the next round through
                // the copy-map panel. The task is removed in every case.
                if (daily.FunType == FUN_TYPE_61)
                {
                    string txt = string.Empty;
                    Action method = null;
                    if (!PadDataManager._teamData.IsLeader)
                    {
                        if (!PadDataManager._teamData.CheckLeaderIsFriend())
                        {
                            txt = "队长辛勤带队，是否添加好友?";
                            method = () => { PadDataManager._teamData.AddLeaderFriend(); };
                            UIToolTipManager.Instance.ShowDialogTip(txt, method);
                        }
                    }
                    else
                    {
                        txt = "是否前往接取下一轮任务?";
                        method = () => { GUIManager.pad_CopyMap.OnClikOneDragon(); };
                        UIToolTipManager.Instance.ShowDialogTip(txt, method);
                    }
                }

                mDailyTask.RemoveAt(i);
                break;
            }
        }
        #endregion

        // The NPC panel is closed on every submit, whatever the task type.
        GUIManager.NpcPanel.ShowPad(false);
        bool isMission = false;
        if (msg_.PlayerTask != null && msg_.PlayerTask.Type == MAIN_TASK) {
            isMission = true; 
        }

        //更新任务列表
        GUIManager.MainGUIPanel.SetTaskData(mPlayerTask, mDailyTask,
            mAcceptTask, isMission);

        //更新面板
        if (GUIManager.TaskPanel != null)
        {
            GUIManager.TaskPanel.UpdateData();
        }

        int taskId = msg_.SubmitTaskID;
        int mountID = 0;
        int mountLevel = 0;
        // The mount display is skipped for a non-positive submitted id or a non-positive
        // ShowMountMissionID. Otherwise it runs only for that exact task id and shows the
        // experience panel with fixed mount and level ids.
        if (taskId <= 0 || ShowMountMissionID <= 0)
        {
            return;
        }

        if (taskId == ShowMountMissionID)
        {
            mountID = 644501;
            mountLevel = 744500;
            GUIManager.ExperiencePanel.ShowPad(true);
            GUIManager.ExperiencePanel.ShowMount(mountID, mountLevel);
        }
    }

    /// <summary>
    /// Defaults to 13000 until InitShowMountMissionID runs; GetSubmitTask compares submitted task
    /// ids against it.
    /// </summary>
    public int ShowMountMissionID = 13000;
    public void InitShowMountMissionID()
    {
        T_base_common_constant constantCfg;
        // When no constant is keyed "150", the default value stays in place.
        if (LoadConfigManager.CommonConstantContainer.dict.TryGetValue("150", out constantCfg)) {
            ShowMountMissionID = constantCfg.VALUE;
        }            
    }
 
    public void ArmorTask(int taskID, int submitState)
    {
        // Only a taskID of -1 has any effect. State 0 ungrays the armor button, fills its slider
        // with agry over 1000, shows the button and triggers its click. Any other state hides and
        // grays the button, but only while GetFightArmor returns 0.
        if (taskID == -1)
        {
            if (submitState == 0)
            {
                if (GUIManager.MainGUIPanel.playerskillusec.ArmorBtn != null)
                {
                    GUIManager.MainGUIPanel.playerskillusec.SetArmorBtnGray(false);
                }
                GUIManager.MainGUIPanel.playerskillusec.UpdateJijiaMakeUpSliderInNormalState(PlayerManager.characterInfo.agry, 1000f);
                GUIManager.MainGUIPanel.playerskillusec.ArmorBtn.gameObject.SetActive(true);
                GUIManager.MainGUIPanel.playerskillusec.OnTurnedArmorBtnClick();
            }
            else
            {
                if (PadDataManager._mechanicalArmorData.GetFightArmor() == 0)
                {
                    GUIManager.MainGUIPanel.playerskillusec.ArmorBtn.gameObject.SetActive(false);
                    GUIManager.MainGUIPanel.playerskillusec.SetArmorBtnGray(true);
                }
            }
        }
    }

    /// <summary>
    /// 获取提交日常任务
    /// </summary>
    /// <param name="msg_"></param>
    public void GetSubmitDailyTask(obretix_wwS_SUBMIT_DAILY_TASK msg_)
    {
        // Unknown task ids return before any list or UI change. Without a follow-up TaskMsg, the
        // task is removed from mDailyTask, searching from the end; camp-war (62) tasks also get
        // their SubmitState copied and send a camp-war reward request. With a TaskMsg, the task is
        // removed and the follow-up is offered through CheckCanAcceptDailyTask using the submitted
        // task's TYPE.
        LoadConfigManager.DailyTaskContainer.dict.TryGetValue(msg_.TaskID, out T_base_daily_task daily_task);
        if (daily_task == null) return;
        if (msg_.TaskMsg == null)
        {
            if (daily_task.FUN_TYPE == FUN_TYPE_62)
            {
                for (int j = mDailyTask.Count - 1; j >= 0; j--)
                {
                    if (mDailyTask[j].TaskID == msg_.TaskID)
                    {
                        mDailyTask[j].SubmitState = msg_.SubmitState;
                        mDailyTask.RemoveAt(j);
                        break;
                    }
                }
                CServicesCampWar.SendReceiveCampWarReward();
            }
            else
            {
                for (int j = mDailyTask.Count - 1; j >= 0; j--)
                {
                    if (mDailyTask[j].TaskID == msg_.TaskID)
                    {
                        mDailyTask.RemoveAt(j);
                        break;
                    }
                }
            }
        }
        else
        {
            for (int j = 0; j < mDailyTask.Count; j++)
            {
                if (mDailyTask[j].TaskID == msg_.TaskID)
                {
                    mDailyTask.RemoveAt(j);
                    break;
                }
            }
          CheckCanAcceptDailyTask(daily_task.TYPE, msg_.TaskMsg);
        }

        // The NPC panel closes and the main panel refreshes, but TaskPanel is not updated here.
        GUIManager.NpcPanel.ShowPad(false);

        GUIManager.MainGUIPanel.SetTaskData(mPlayerTask, mDailyTask,
            mAcceptTask);
    }

    /// <summary>
    /// 获取日常任务奖励
    /// </summary>
    /// <param name="msg_"></param>
    public void GetDailyTaskReward(obretix_wwS_GET_DAILYTASK_REWARD msg_)
    {
        // The rewarded task is removed first. When no follow-up TaskMsg arrives, the method
        // returns before refreshing any panel. The follow-up's own config TYPE decides acceptance,
        // whereas GetSubmitDailyTask uses the submitted task's TYPE.
        for (int i = 0; i < mDailyTask.Count; i++)
        {
            if (mDailyTask[i].TaskID == msg_.TaskID)
            {
                mDailyTask.RemoveAt(i);
                break;
            }
        }

        T_base_daily_task daily_task = null;
        if (msg_.TaskMsg == null)
        {
            return;
        }
        if (LoadConfigManager.DailyTaskContainer.dict.TryGetValue(msg_.TaskMsg.TaskID, out daily_task))
        {
            CheckCanAcceptDailyTask(daily_task.TYPE, msg_.TaskMsg);
        }
        else
        {
            Debug.LogError("完成日常任务后获取新的任务T_base_daily_task失败");
        }
        
        GUIManager.MainGUIPanel.SetTaskData(mPlayerTask, mDailyTask, mAcceptTask);

        //更新面板
        if (GUIManager.TaskPanel != null)
        {
            GUIManager.TaskPanel.UpdateData();
        }
    }

    public void CheckCanAcceptDailyTask(int dailyTaskType, obretix_wwPlayerAcceptTaskMsg nextAcceptableTask)
    {
        // For each daily TYPE, the next task is added to mAcceptTask and an accept request sent
        // only while that type's counter is below FUN_TYPE_10, whose value is 10: a dailyWabaoTask
        // of 9 accepts and 10 does not. DailyYiTiaoLongTask and unknown types add nothing. The
        // server's accept reply goes to GetAcceptDailyTask, which moves the entry into mDailyTask.
        if (dailyTaskType == DailyExperienceTask)
        {
            if (PlayerManager.characterInfo.dailyExpTask < FUN_TYPE_10)
            {
                mAcceptTask.Add(nextAcceptableTask);
                CServicesTask.SendAcceptDailyTask(nextAcceptableTask.TaskID);
            }
        }
        else if (dailyTaskType == DailyToughTask)
        {
            if (PlayerManager.characterInfo.dailyLiLianTask < FUN_TYPE_10)
            {
                mAcceptTask.Add(nextAcceptableTask);
                CServicesTask.SendAcceptDailyTask(nextAcceptableTask.TaskID);
            } 
        }
        else if (dailyTaskType == DailyCampWarTask)
        {
            if (PlayerManager.characterInfo.dailyCampWarTask < FUN_TYPE_10)
            {
                mAcceptTask.Add(nextAcceptableTask);
                CServicesTask.SendAcceptDailyTask(nextAcceptableTask.TaskID);
            } 
        }
        else if (dailyTaskType == DailyWabaoTask)
        {
            if (PlayerManager.characterInfo.dailyWabaoTask < FUN_TYPE_10)
            {
                mAcceptTask.Add(nextAcceptableTask);
                CServicesTask.SendAcceptDailyTask(nextAcceptableTask.TaskID);
            }
        }
    }

    public void JoinDailyTask(obretix_wwS_GET_ACCEPTABLE_TASK_LIST msg_)
    {
        // Only the first entry of TaskMsg is used, and it has to exist. It is always added to
        // mAcceptTask and is auto-accepted only when its config TYPE is 4 (DailyCampWarTask's
        // value) and the camp-war count is below 10.
        mAcceptTask.Add(msg_.TaskMsg[0]);

        T_base_daily_task daily_task = null;
        if (LoadConfigManager.DailyTaskContainer.dict.TryGetValue(msg_.TaskMsg[0].TaskID, out daily_task))
        {
            if (daily_task.TYPE == 4 && PlayerManager.characterInfo.dailyCampWarTask < FUN_TYPE_10)
            {
                CServicesTask.SendAcceptDailyTask(msg_.TaskMsg[0].TaskID);
            }
        }
        else
        {
            Debug.LogError(string.Format("接收阵营战任务失败{0}", msg_.TaskMsg[0].TaskID));
        }

        GUIManager.MainGUIPanel.SetTaskData(mPlayerTask, mDailyTask, mAcceptTask);
    }
    /// <summary>
    /// 刷新任务
    /// </summary>
    /// <param name="msg_"></param>
    public void GetRefreshTaskStar(obretix_wwS_REFRESH_TASK_STAR msg_)
    {
        // The acceptable entry with the same TaskID is replaced by the refreshed message, and
        // TaskPanel is then shown with 3 as its second argument.
        for (int i = 0; i < mAcceptTask.Count; i++)
        {
            if (mAcceptTask[i].TaskID == msg_.TaskMsg.TaskID)
            {
                mAcceptTask[i] = msg_.TaskMsg;
                break;
            }
        }
        GUIManager.TaskPanel.ShowPad(true,3);
    }
    /// <summary>
    /// 根据ID获取任务
    /// </summary>
    /// <param name="id_"></param>
    /// <returns></returns>
    public PlayerTaskData GetMisMsgByID(int id_, bool isdailytask = false)
    {
        // Only one list is searched, chosen by isdailytask, by TaskID; the first match or null is
        // returned.
        if (!isdailytask)
        {
            foreach (PlayerTaskData task in mPlayerTask)
            {
                if (task.TaskID == id_)
                {
                    return task;
                }
            }
        }
        else
        {
            foreach (PlayerTaskData task in mDailyTask)
            {
                if (task.TaskID == id_)
                {
                    return task;
                }
            }
        }
        return null;
    }

    public int GetCanAcceptDailyTask()
    {
        // Returns the TaskID of the first acceptable DAILY_TASK entry whose daily config TYPE is
        // DailyExperienceTask, or 0. The config lookup uses the indexer, so the task id has to be
        // in DailyTaskContainer.
        var result = 0;
        foreach (obretix_wwPlayerAcceptTaskMsg task in mAcceptTask)
        {
            if (task.Type == MissionData.DAILY_TASK)
            {
                if (LoadConfigManager.DailyTaskContainer.dict[task.TaskID].TYPE == DailyExperienceTask)
                {
                    return task.TaskID;
                }
            }
        }
        return result;
    }

    /// <summary>
    /// 根据ID获取可接任务
    /// </summary>
    /// <param name="id_"></param>
    /// <returns></returns>
    public obretix_wwPlayerAcceptTaskMsg GetAcceptMisByID(int id_)
    {

        // Linear search of the acceptable list by TaskID, returning the first match or null.
        foreach (obretix_wwPlayerAcceptTaskMsg task in mAcceptTask)
        {
            if (task.TaskID == id_)
            {
                return task;
            }
        }

        return null;
    }

    /// <summary>
    /// 获取任务奖励表现
    /// </summary>
    /// <param name="taskID"></param>
    /// <returns></returns>
    public string GetDailyTaskAward(int taskID)
    {
        string str = string.Empty;
        // Returns the config's REWARD_INFO text unchanged, or an empty string for an unknown id.
        if (LoadConfigManager.DailyTaskContainer.dict.ContainsKey(taskID))
        {
            str = LoadConfigManager.DailyTaskContainer.dict[taskID].REWARD_INFO;
        }
        return str;
    }

    /// <summary>
    /// 删除任务
    /// </summary>
    public void OnDeleteMis(obretix_wwS_DELETE_TASK msg)
    {
        // Removes at most one entry with this TaskID from each of the three lists, then refreshes
        // the main panel.
        for (int i = 0; i < mPlayerTask.Count; i++)
        {
            PlayerTaskData task = mPlayerTask[i];
            if (task.TaskID == msg.TaskID)
            {
                mPlayerTask.Remove(task);
                break;
            }
        }

        for (int i = 0; i < mDailyTask.Count; i++)
        {
            PlayerTaskData task = mDailyTask[i];
            if (task.TaskID == msg.TaskID)
            {
                mDailyTask.Remove(task);
                break;
            }
        }

        for (int i = 0; i < mAcceptTask.Count; i++)
        {
            obretix_wwPlayerAcceptTaskMsg task = mAcceptTask[i];
            if (task.TaskID == msg.TaskID)
            {
                mAcceptTask.Remove(task);
                break;
            }
        }

        GUIManager.MainGUIPanel.SetTaskData(mPlayerTask, mDailyTask, mAcceptTask);
    }

    /// <summary>
    /// 获取首个任务界面的npc
    /// </summary>
    /// <param name="npcid"></param>
    public void get_first_mis_npc(int npcid, out T_base_game_task npcTaskConfig, out T_base_daily_task dnpcTaskConfig, out int subState, out int dsubState)
    {
        // All outputs start as null or 0. A game task whose config has a finish NPC matches only
        // when that NPC is npcid and SubmitState is 1; otherwise the target NPC is compared. The
        // loop does not stop, so the last matching game task wins.
        npcTaskConfig = null;
        dnpcTaskConfig = null;
        subState = 0;
        dsubState = 0;
        foreach (PlayerTaskData task in mPlayerTask)
        {
            T_base_game_task config = null;
            if (LoadConfigManager.GameTaskContainer.dict.TryGetValue(task.TaskID, out config))
            {
                if (config.FINISH_NPC_ID != 0)
                {
                    if (config.FINISH_NPC_ID == npcid && task.SubmitState == 1)
                    {
                        npcTaskConfig = config;
                        subState = task.SubmitState;
                    }
                }
                else
                {
                    if (config.TARGET_NPC_ID == npcid)
                    {
                        npcTaskConfig = config;
                        subState = task.SubmitState;
                    }
                }
            }
        }

        // Daily tasks match their finish NPC regardless of state, or their target NPC when there
        // is none, and the first match returns at once.
        foreach (PlayerTaskData task in mDailyTask)
        {
            T_base_daily_task config = null;
            if (LoadConfigManager.DailyTaskContainer.dict.TryGetValue(task.TaskID, out config))
            {

                if (config.FINISH_NPC_ID != 0)
                {
                    if (config.FINISH_NPC_ID == npcid)
                    {
                        dnpcTaskConfig = config;
                        dsubState = task.SubmitState;
                        return;
                    }
                }
                else
                {
                    if (config.TARGET_NPC_ID == npcid)
                    {
                        dnpcTaskConfig = config;
                        dsubState = task.SubmitState;
                        return;
                    }
                }
            }
        }
    }

    /// <summary>
    /// 自动提交日常任务
    /// </summary>
    public void AutoSubmitDailyTask()
    {
        // Sends a submit request for each daily FUN_TYPE_61 task in state 1. The list itself is
        // not changed, so calling this twice before the server replies sends the requests twice.
        for (int i = 0; i < mDailyTask.Count; i++)
        {
            PlayerTaskData task = mDailyTask[i];
            if (LoadConfigManager.DailyTaskContainer.dict.ContainsKey(task.TaskID))
            {
                T_base_daily_task config = LoadConfigManager.DailyTaskContainer.dict[task.TaskID];
                if (config.FUN_TYPE == FUN_TYPE_61 && task.SubmitState == 1)
                {
                    CServicesTask.SendSubmitDailyTask(task.TaskID);
                }
            }
        }
    }

    public PlayerTaskData GetTransferTask()
    {
        // Looks first in mZhuXianTask for a main task whose id is in mainTaskisTransferTaskList,
        // then in ZhuanzhiTask for any TRANSFER_TASK entry, and returns null when neither has one.
        foreach (PlayerTaskData task in mZhuXianTask)
        {
            if (task.Type == MissionData.MAIN_TASK &&
                mainTaskisTransferTaskList.IndexOf(task.TaskID) >= 0)
            {
                return task;
            }
        }

        foreach (PlayerTaskData task in ZhuanzhiTask)
        {
            if (task.Type == MissionData.TRANSFER_TASK)
            {
                return task;
            }
        }

        return null;
    }

    /// <summary>
    /// Main-task ids that GetTransferTask and GetTransferTaskList treat as transfer tasks;
    /// GetNextStep uses the first element directly.
    /// </summary>
    private List<int> mainTaskisTransferTaskList = new List<int>() { 690, 700, 710, 711 };//需要判断是不是转职任务的主线任务列表

    public T_base_game_task GetNextStep()
    {
        // carrlvl indexes levelLimitList, so it has to be 0 to 7. For level 35, compared through
        // FUN_TYPE_35, the result is the config of the first id in mainTaskisTransferTaskList,
        // which has to exist in the dictionary. Otherwise every TRANSFER_TASK config at that level
        // is collected and sorted by GAME_TASK_ID, and the smallest is returned; carrlvl 1 gives
        // level 50 and the lowest-id transfer task at 50, or null.
        int level = levelLimitList[PlayerManager.characterInfo.carrlvl];
        Dictionary<int, T_base_game_task> taskList = LoadConfigManager.GameTaskContainer.dict;
        T_base_game_task config = null;
        List<T_base_game_task> configList = new List<T_base_game_task>();
        if (level == MissionData.FUN_TYPE_35)
        {
            config = taskList[mainTaskisTransferTaskList[0]];//直接赋值第一关任务
            configList.Add(config);
        }
        else
        {
            foreach (KeyValuePair<int, T_base_game_task> pair in taskList)
            {
                if (pair.Value.TYPE == TRANSFER_TASK && pair.Value.LEVEL == level)
                {
                    configList.Add(pair.Value);
                }
            }
        }

        configList.Sort((A, B) =>
        {
            return A.GAME_TASK_ID.CompareTo(B.GAME_TASK_ID);
        });
        if (configList.Count > 0)
        {
            return configList[0];
        }
        return null;
    }
    // 转职等级列表
    private List<int> levelLimitList = new List<int>() { 35, 50, 60, 80, 100, 115, 130, 150 };
    /// <summary>
    /// 采集时
    /// </summary>
    /// <param name="msg"></param>
    public void StartGather(obretix_wwS_START_GATHER msg)
    {
        // Only a Result of 1 starts the 3-second collect bar, whose callback sends
        // SendFinishGather with the message's FighterID; the item id string is the bar's last
        // argument.
        if (msg.Result == 1)
        {
            //采集进度条 3s
            GUIManager.MainGUIPanel.SetCollectBar(3f, SystemManager.database.GetLanguagePark("uitips", "caiji"), () =>
            {
                CServicesTask.SendFinishGather(msg.FighterID);
            }, msg.ItemID.ToString());
        }
    }

    public void StartGather(int ItemID, int MonID)
    {
        // Shows the same bar without any result check. For ItemID 141121 while readyState is
        // MakeUp, touch and joystick are disabled, PlayBianSheng runs, and a FrameTimerHeap timer
        // (3300) re-enables input and only then requests the reward. Every other case requests the
        // reward for MonID as soon as the bar finishes.
        GUIManager.MainGUIPanel.SetCollectBar(3f, SystemManager.database.GetLanguagePark("uitips", "caiji"), () =>
        {
            if (ItemID == 141121)
            {
                if (PlayController.Instance.readyState == eReadyState.MakeUp)
                {
                    WorldManager.Instance.canTouch = false;
                    WorldManager.Instance.ShowJoyStick(false);
                    PlayController.Instance.PlayBianSheng();
                    FrameTimerHeap.AddTimer(3300, 0, () =>
                    {
                        WorldManager.Instance.canTouch = true;
                        WorldManager.Instance.ShowJoyStick(true);
                        CServicesTask.SendGetGatherReward(MonID);
                    });
                }
                else
                {
                    CServicesTask.SendGetGatherReward(MonID);
                }
            }
            else
            {
                CServicesTask.SendGetGatherReward(MonID);
            }
        }, ItemID.ToString());
    }

    public List<T_base_game_task> GetTransferTaskList(int step_, int index_, int level_)
    {
        Dictionary<int, T_base_game_task> taskList = LoadConfigManager.GameTaskContainer.dict;
        uint camp = PlayerManager.characterInfo.camp;
        List<T_base_game_task> configList = new List<T_base_game_task>();
        // Scans all game task configs for transfer tasks, by TYPE or by id list, whose CAMP is 2
        // or the player's camp, whose LEVEL and STEP match, and whose STEP_INDEX is strictly below
        // index_; index_ 3 keeps indexes below 3. The result follows dictionary order and is not
        // sorted.
        foreach (KeyValuePair<int, T_base_game_task> pair in taskList)
        {
            if (pair.Value.TYPE == TRANSFER_TASK || mainTaskisTransferTaskList.IndexOf(pair.Value.GAME_TASK_ID) >= 0)
            {
                if (pair.Value.CAMP == 2 || pair.Value.CAMP == camp)
                {
                    if (pair.Value.LEVEL == level_ && pair.Value.STEP == step_ && pair.Value.STEP_INDEX < index_)
                    {
                        configList.Add(pair.Value);
                    }
                }
            }
        }
        return configList;
    }

    /// <summary>
    /// 获取已经提交任务描述
    /// </summary>
    /// <param name="config"></param>
    /// <returns></returns>
    public string GetHaveSubmitTaskFunDesc(T_base_game_task config, PlayerTaskData task)
    {
        var result = string.Empty;
        // Splitting on both ',' and ';' flattens all entries into one field array, so only the
        // first objective's fields are addressed by index. Completed text shows the required count
        // on both sides of the slash, so a required 5 gives (5/5).
        var track = task.CurrentTrack.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
        switch (config.FUN_TYPE)
        {
            //对话
            case FUN_TYPE_10:
			case TASK_FUNTYPE_100:
                result = "对话:" + LoadConfigManager.NpcContainer.dict[config.TARGET_NPC_ID].NAME + "(已完成)[-]";
                break;
            //击杀
            case TASK_FUNTYPE_110:
                // The index positions mirror GetBaseTaskFunDesc: TASK_FUNTYPE_110 reads the
                // monster key from field 1 and the count from field 2.
                var name1 = LoadConfigManager.SceneMonsterContainer.dict[track[1]].NAME;
                result = "击败:" + name1 + "(" + track[2] + "/" + track[2] + ")" + "(已完成)";
                break;
            case FUN_TYPE_11:
                // For FUN_TYPE_11 the kill line appears while SubmitState is not 1, and in state 1
                // only tasks with AUTO_FLAG 1 get the auto-complete text.
                if (task.SubmitState != 1)
                {
                    var name = LoadConfigManager.SceneMonsterContainer.dict[track[0]].NAME;
                    result = "击败:" + name + "(" + track[1] + "/" + track[1] + ")" + "(已完成)";
                }
                else if (task.SubmitState == 1 && config.AUTO_FLAG == 1)
                {
                    result = "自动完成任务[-](已完成)";
                }
                break;
            //采集任务2
            case TASK_FUNTYPE_121:
                var name2 = LoadConfigManager.ItemContainer.dict[track[1]].NAME;
                result = "收集:" + name2 + "(" + track[2] + "/" + track[2] + ")" + "(已完成)";
                break;
            //采集任务
            case TASK_FUNTYPE_120:
                var name3 = LoadConfigManager.ItemContainer.dict[track[2]].NAME;
                result = "收集:" + name3 + "(" + track[3] + "/" + track[3] + ")" + "(已完成)";
                break;
            case FUN_TYPE_12://提交物品
                var name4 = LoadConfigManager.ItemContainer.dict[track[0]].NAME;
                result = "收集:]" + name4 + "(" + track[1] + "/" + track[1] + ")" + "(已完成)";
                break;
            //阅历
            case TASK_FUNTYPE_130:
                var donum = PlayerManager.characterInfo.skexp;
                result = "提交:" + task.TaskID + "]" + "阅历(" + track[1] + "/" + track[1] + ")" + "(已完成)";
                break;
            case FUN_TYPE_13://组队
                break;
            // Here TASK_FUNTYPE_140 shares the FUN_TYPE_14 branch, whereas GetBaseTaskFunDesc
            // renders nothing for it. The fields are kind, camp level, skill type and skill level
            // of the first entry.
            case TASK_FUNTYPE_140://转职技能任务
            case FUN_TYPE_14://修炼
                var career = PlayerManager.characterInfo.carr;
                var camp = (int)PlayerManager.characterInfo.camp;
                var campLv = int.Parse(track[1]);
                var skillType = int.Parse(track[2]);
                var skillLv = int.Parse(track[3]);

                if (track[0].Equals("2"))
                {
                    var zdConfig = this.GetTransferZDSkillConfig(career, camp, skillType, skillLv, campLv);
                    // An active-skill line puts the level right after the name with no count, so
                    // name N at level 3 gives N3, and a missing config leaves only the level.
                    result = "修炼:" + (zdConfig != null ? zdConfig.NAME : string.Empty) + skillLv + "(已完成)[-]";
                }
                else
                {
                    var fzConfig = this.GetFzSkillConfig(skillType, skillLv, career, campLv);
                    result = "修炼:" + fzConfig.NAME + "(" + skillLv + "/" + skillLv + ")" + "(已完成)[-]";
                }
                break;
            case FUN_TYPE_15://强化
                result = "强化:任意武器到" + track[0] + "级(已完成)[-]";
                break;
            case FUN_TYPE_16:
                result = "创建或者加入一个门派(已完成)[-]";
                break;
            case FUN_TYPE_17:
                result = "" + config.NAME + "(已完成)[-]";
                break;
            //击杀
            case FUN_TYPE_18:
                var name5 = LoadConfigManager.SceneMonsterContainer.dict[track[1]].NAME;
                result = "击败:]" + name5 + "(" + track[2] + "/" + track[2] + ")" + "(已完成)";
                break;
            case FUN_TYPE_19:
                // As in GetBaseTaskFunDesc, FUN_TYPE_19 keys JctContainer by the whole
                // CurrentTrack.
                var raid = LoadConfigManager.JctContainer.dict[task.CurrentTrack];
                result = "通关:" + raid.STEP + "重天" + raid.FLOOR + "层(已完成)[-]";
                break;
            case FUN_TYPE_20:
                var name6 = LoadConfigManager.SceneMonsterContainer.dict[track[1]].NAME;
                result = "击败:" + name6 + "(" + track[2] + "/" + track[2] + ")" + "(已完成)";
                break;
            //穿戴装备
            case FUN_TYPE_21:
                var type = GetEqpQuilyDesc(track[1]);
                result = "穿戴:" + track[0] + "件" + type + "装备(已完成)[-]";
                break;
            //对话
            case FUN_TYPE_22:
                result = "对话:" + LoadConfigManager.NpcContainer.dict[config.FINISH_NPC_ID].NAME + "(已完成)[-]";
                break;
            //穿戴强化坐骑
            case FUN_TYPE_23:
                result = "穿戴:" + track[0] + "阶强化" + track[1] + "坐骑(已完成)[-]";
                break;
            case FUN_TYPE_24:
                result = "合成:攻击宝石(已完成)[-]";
                break;
            case FUN_TYPE_25:
                result = "镶嵌:攻击宝石(已完成)[-]";
                break;
            case FUN_TYPE_26:
                result = "市场:挂售物品(已完成)[-]";
                break;
            case FUN_TYPE_27:
                var typ = GetEqpQuilyDesc(track[1]);
                var types = GetEqpTypeDesc(track[2]);
                result = "穿戴:" + track[0] + "级以上" + typ + types + "(已完成)[-]";
                break;
            case FUN_TYPE_28:
                // Field 0 is the ZldtContainer key, looked up through the indexer.
                var tmp = LoadConfigManager.ZldtContainer.dict[track[0]].NAME;
                result = "加入:" + tmp + "(已完成)[-]";
                break;
            // Code 300 yields empty text, and unknown codes log the value and also yield empty
            // text.
            case 300:
                break;
            default:
                Debug.Log("未知的功能类型---" + config.FUN_TYPE);
                break;
        }
        return result;
    }

    #endregion
}
