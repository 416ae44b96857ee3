/*
 * Drives the guild freight (escort) activity on the client. It decides whether daily activity 17
 * is open for the player, requests either the player's own delivery list or another guild
 * member's, and stores the server's list of eight items in obretix_wwGuildCarrySelectItemMsgList.
 * Later submit and help replies change item states in that list and redraw the freight panel.
 * NowShowPlayer records whose list is held, and that decides whether the panel draws it as the
 * player's own or as one they are helping. A separate set of helpers fills FreightEquipList with
 * bag slots that match item filters.
 */
using System;
using UnityEngine;
using XLua;
using System.Collections.Generic;
using com.game.data.bean;
using Com.Message;

/// <summary>
/// Plain serializable record for one freight slot; it pairs item data with the UI objects that
/// display that slot.
/// </summary>
[System.Serializable]
public class GuildFreightItem
{
    public List<int> Item;
    public int PlayerBackpackID;
    public int ItemID;
    public int index;
    public int ItemNum;
    public int HaveNum;
    public int State;
    public int AwardID;
    public GuiBagItem FreightItem;
    public GameObject CompleteMask;
    public UILabel StateText;
    public UIButton FreightItemBtn;
}

[Hotfix]
public class Pad_GuildFreightData : PadData_base
{
    /// <summary>
    /// ID of the character whose list is stored. Either 0 or the player's own cid means the
    /// player's own list.
    /// </summary>
    public Int32 NowShowPlayer;

    public Int32 ActivityID;                                     //活动ID
    public Dictionary<Int32,TimeCount> timeCount;               //时间计数器
    public Int32 CarryCount;                                     //护送今日完成免费次数
    public Int32 HelpOtherCarryCount;                            //帮助他人完成运镖任务次数
    /// <summary>
    /// Set from the server's CarryAll value; 1 means every delivery for today is finished.
    /// </summary>
    public Int32 isAllOver;
    public List<obretix_wwGuildCarrySelectItemMsg> obretix_wwGuildCarrySelectItemMsgList;
    public Dictionary<Int32,Int32> RewardsLink;
    /// <summary>
    /// When set, the next reply about the player's own list runs it once and clears it instead of
    /// handling the reply normally.
    /// </summary>
    private Action OnSysMineAndOtherData;                       //在收到自己的协议后，在第二次收到他人的协议

    /// <summary>
    /// Set by ShowLeftTask so that the next reply about the player's own list only adds the menu
    /// link and does not open the panel.
    /// </summary>
    public bool isShowLeft;
    /// <summary>
    /// Bag keys found by the most recent filter call. All three filter methods clear it first, so
    /// only the last call's result remains.
    /// </summary>
    public List<Int32> FreightEquipList;

    #region
    public Pad_GuildFreightData()
    {
        // Used as the key into the daily activity config and as the ID of the menu entry.
        ActivityID = 17;
        timeCount = new Dictionary<Int32,TimeCount>();
        RewardsLink = new Dictionary<Int32, Int32>();
        FreightEquipList = new List<int>();
    }
    #endregion

    #region
    /// <summary>
    /// A Cid of 0 means the player's own list. The NPC panel is hidden before the request goes out.
    /// Nothing is sent when CheckActiveTime fails.
    /// </summary>
    public void InitGuildFreightInfo(UInt32 Cid)
    {
        // Checks run in a fixed order: open-server days, then level, then the time window. Only
        // the first failed check shows its tip. The window is built on the server date with the
        // configured hours and minutes, and both ends count as open. For example, with a window of
        // 20:00 to 21:00, a server time of 20:59 passes and 21:00:30 fails with the tip for after
        // the end. Because begin and end share the same date, a window that crosses midnight never
        // passes.
        if (CheckActiveTime(ActivityID, isAllOver))
        {
            if (GUIManager.NpcPanel != null && GUIManager.NpcPanel.IsShow())
            {
                GUIManager.NpcPanel.ShowPad(false);
            }
            NowShowPlayer = (Int32)Cid;
            if (Cid == 0)
            {
                NowShowPlayer = (Int32)PlayerManager.characterInfo.cid;
            }
            if (NowShowPlayer == PlayerManager.characterInfo.cid)
            {
                CServicesGuild.SendGetHelpOtherCarrySelect((Int32)PlayerManager.characterInfo.cid);
            }
            else
            {
                CServicesGuild.SendGetHelpOtherCarrySelect(NowShowPlayer);
            }
        }
    }
    #endregion

    #region
    //检测活动的开启时间
    public Boolean CheckActiveTime(Int32 activityID, Int32 status)
    {
        T_base_daily_activity temp = LoadConfigManager.DailyActivityContainer.dict[activityID.ToString()];
        DateTime dt = APP.Instance.timer.GetServerTime();
        DateTime begin = new DateTime(dt.Year, dt.Month, dt.Day, temp.START_HOUR, temp.START_MIN, 0);
        DateTime end = new DateTime(dt.Year, dt.Month, dt.Day, temp.END_HOUR, temp.END_MIN, 0);

        if (PlayerManager.characterInfo.OpenServiceDays < temp.OPEN_DAY)
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("guildfreight", "activitystate1"), PopTipMsgType.SYSMSG_TYPE_MSGBOX);
            return false;
        }
        else if (PlayerManager.characterInfo.level_ < temp.LEVEL)
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("guildfreight", "activitystate2"), PopTipMsgType.SYSMSG_TYPE_MSGBOX);
            return false;
        }
        else if (begin > dt)
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("guildfreight", "activitystate3"), PopTipMsgType.SYSMSG_TYPE_MSGBOX);
            return false;
        }
        else if (end < dt)
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("guildfreight", "activitystate4"), PopTipMsgType.SYSMSG_TYPE_MSGBOX);
            return false;
        }
        else
        {
            return true;
        }
    }
    //检测活动的开启时间---上线检测
    public Boolean CheckFirstActiveTime(Int32 activityID, Int32 status)
    {
        T_base_daily_activity temp = LoadConfigManager.DailyActivityContainer.dict[activityID.ToString()];
        DateTime dt = APP.Instance.timer.GetServerTime();
        DateTime begin = new DateTime(dt.Year, dt.Month, dt.Day, temp.START_HOUR, temp.START_MIN, 0);
        DateTime end = new DateTime(dt.Year, dt.Month, dt.Day, temp.END_HOUR, temp.END_MIN, 0);

        if (PlayerManager.characterInfo.OpenServiceDays < temp.OPEN_DAY)
        {
            return false;
        }
        else if (PlayerManager.characterInfo.level_ < temp.LEVEL)
        {
            return false;
        }
        else if (begin > dt)
        {
            return false;
        }
        else if (end < dt)
        {
            return false;
        }
        else
        {
            return true;
        }
    }
    #endregion

    #region
    //第一次上线的时候获取运镖数据
    public void ShowLeftTask()
    {
        // Asks for the player's own list at login, but only while the activity is open. isShowLeft
        // makes that reply add the menu link and nothing more.
        if (CheckFirstActiveTime(ActivityID, isAllOver))
        {
            CServicesGuild.SendGetHelpOtherCarrySelect((Int32)PlayerManager.characterInfo.cid);
            isShowLeft = true;
        }
        else
        {
            return;
        }
    }
    #endregion

    #region
    //收到服务器自己运镖列表协议
    public void InitMyGuildFreightInfo(Com.Message.obretix_wwS_GUILD_CARRY_SELECT msg)
    {
        // This reply always concerns the player, so the viewed player resets to them.
        NowShowPlayer = (Int32)PlayerManager.characterInfo.cid;
        isAllOver = msg.CarryAll;                                       //是否完成了所有的日常
        if (isAllOver == 1)
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("guildfreight", "freightovertips"), PopTipMsgType.SYSMSG_TYPE_MSGBOX);
        }
        else
        {
            // Only a list of exactly eight items is accepted. Any other count leaves the old list
            // in place and adds no link.
            if (msg.SelectItems.Count != 8)                                     //个数不等于8，直接返回
            {
                return;
            }
            if (GUIManager.MainGUIPanel != null)
            {
                // The link text carries the player's cid, so the menu entry can reopen this
                // player's list. ActivityID identifies the entry so OnSubmitAllMsgReturn can
                // remove it.
                GUIManager.MainGUIPanel.AddExtMissionItem(SystemManager.database.GetLanguagePark("guildfreight", "freightlinktitle"),
                    SystemManager.database.GetLanguagePark("guildfreight", "freightlinkbody"),
                    String.Format("[url=openui_GuildFreight_{0}][/url][-]",
                    PlayerManager.characterInfo.cid), ActivityID);
            }
            obretix_wwGuildCarrySelectItemMsgList = msg.SelectItems.ToList();
            if (GUIManager._Pad_GuildFreight == null && GUIManager.MainGUIPanel != null)
            {
                GUIManager.MainGUIPanel.ShowGuildFreight();
            }
        }
    }
    //收到服务器其他人的运镖列表协议
    public void InitOtherGuildFreightInfo(Com.Message.obretix_wwS_GUILD_CARRY_GET_SELECT msg)
    {
        // A reply about the player themselves is handled in one of three ways. While the login
        // check is pending, it only adds the menu link. When no callback is pending, it is turned
        // into the own-list reply. Otherwise the pending callback runs.
        if (msg.ThePlayerID == PlayerManager.characterInfo.cid)
        {

            HelpOtherCarryCount = msg.CarryHelpCount;
            isAllOver = msg.CarryAll;
            if (isShowLeft)
            {
                // Both outcomes clear isShowLeft, so the login check happens once. The link is
                // added only if the list is non-empty and CarryAll is 0.
                if (msg.SelectItems.Count == 0)
                {
                    isShowLeft = false;
                    return;
                }
                else
                {
                    if (isAllOver == 0)
                    {
                        if (GUIManager.MainGUIPanel != null)
                        {
                            GUIManager.MainGUIPanel.AddExtMissionItem(SystemManager.database.GetLanguagePark("guildfreight", "freightlinktitle"),
                                SystemManager.database.GetLanguagePark("guildfreight", "freightlinkbody"),
                                String.Format("[url=openui_GuildFreight_{0}][/url][-]",
                                PlayerManager.characterInfo.cid), ActivityID);
                        }
                    }
                    isShowLeft = false;
                    return;
                }
            }
            else if (OnSysMineAndOtherData == null)
            {
                //服务端除了自己已经做过的任务将不再返回.所以需要补充一个召回任务协议
                if (msg.SelectItems.Count == 0)
                {
                    //没有结果就显示自己的
                    CServicesGuild.SendGetMyCarrySelect();
                }
                else
                {
                    //弄个假的服务器来返回
                    obretix_wwS_GUILD_CARRY_SELECT _S_GUILD_CARRY_SELECT = new obretix_wwS_GUILD_CARRY_SELECT();
                    // Copies the items into an own-list message so that InitMyGuildFreightInfo can
                    // store them, add the link and open the panel as if the server had sent that
                    // message.
                    _S_GUILD_CARRY_SELECT.CarryAll = msg.CarryAll;
                    _S_GUILD_CARRY_SELECT.SelectItems.Clear();
                    _S_GUILD_CARRY_SELECT.SelectItems.AddRange(msg.SelectItems);
                    InitMyGuildFreightInfo(_S_GUILD_CARRY_SELECT);
                }
            }
            else
            {
                OnSysMineAndOtherData();
                OnSysMineAndOtherData = null;
            }
        }
        else
        {
            // A ThePlayerID of 0 keeps the previously viewed player.
            if (msg.ThePlayerID != 0)
            {
                NowShowPlayer = msg.ThePlayerID;
            }
            if (msg.SelectItems.Count != 8)                                     //个数不等于8，直接返回
            {
                return;
            }
            obretix_wwGuildCarrySelectItemMsgList = msg.SelectItems.ToList();
            // Help is possible only if at least one item has State 1. If none does, the "helplost"
            // tip is shown and the panel stays closed.
            Boolean isOneCanHelpOrHelpedBefor = true;
            if (obretix_wwGuildCarrySelectItemMsgList != null)
            {
                for (int i = 0; i < obretix_wwGuildCarrySelectItemMsgList.Count; i++)
                {
                    if (obretix_wwGuildCarrySelectItemMsgList[i].State == 1)
                    {
                        isOneCanHelpOrHelpedBefor = false;
                        break;
                    }
                }
            }
            if (isOneCanHelpOrHelpedBefor)
            {
                UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("guildfreight", "helplost"), PopTipMsgType.SYSMSG_TYPE_MIDMSG);
                return;
            }
            // Three helps is the cap checked here. HelpOtherCarryCount comes from earlier replies
            // about the player's own list or from submit replies.
            if (HelpOtherCarryCount >= 3)
            {
                UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("guildfreight", "helpmax"), PopTipMsgType.SYSMSG_TYPE_MIDMSG);
                return;
            }
            if (GUIManager._Pad_GuildFreight == null && GUIManager.MainGUIPanel != null)
            {
                GUIManager.MainGUIPanel.ShowGuildFreight();
            }
        }
    }
    #endregion

    #region
    #region
    //收到服务器送货单个完成的返回
    public void OnSubmitOneMsgReturn(Com.Message.obretix_wwS_GUILD_CARRY_SUBMIT_ONE msg)
    {
        HelpOtherCarryCount = msg.CarryHelpCount;
        if (GUIManager._Pad_GuildFreight != null)
        {
            // Help equal to 1 disables the complete-all button; any other value enables it.
            if (msg.Help == 1)
            {
                GUIManager._Pad_GuildFreight.CompleteAllBtn.isEnabled = false;
            }
            else
            {
                GUIManager._Pad_GuildFreight.CompleteAllBtn.isEnabled = true;
            }

        }
        //修改图标的状态，并刷新UI
        for (int i = 0; i < obretix_wwGuildCarrySelectItemMsgList.Count; i++)
        {
            if (obretix_wwGuildCarrySelectItemMsgList[i].Idx == msg.Idx)
            {
                obretix_wwGuildCarrySelectItemMsgList[i].State = msg.State;
            }
        }
        ReFreshGuildFreightShow();
    }
    //收到服务器整个完成送货物品的返回
    public void OnSubmitAllMsgReturn(obretix_wwS_GUILD_CARRY_SUBMIT_ALL msg)
    {
        isAllOver = msg.CarryAll;
        // The tip, hiding the right panel and removing the menu entry all happen only while the
        // freight panel is open.
        if (GUIManager._Pad_GuildFreight != null)
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("guildfreight", "submitall"), PopTipMsgType.SYSMSG_TYPE_MIDMSG);
            GUIManager._Pad_GuildFreight.RightPanel.SetActive(false);
            if (GUIManager.MainGUIPanel != null)
            {
                GUIManager.MainGUIPanel.MiusExtMissionItem(ActivityID);//帮会运镖完成移出菜单
            }
        }
        // The panel closes only when the server reports every delivery finished.
        if (isAllOver == 1 && GUIManager._Pad_GuildFreight != null)
        {
            GUIManager._Pad_GuildFreight.Close();
        }
    }
    //收到求助图标
    public void OnWaitHelpMsgReturn(obretix_wwS_GUILD_CARRY_WANT_HELP msg)
    {
        // This throws if no list has been received yet, because obretix_wwGuildCarrySelectItemMsgList
        // is only set on list replies.
        for (int i = 0; i < obretix_wwGuildCarrySelectItemMsgList.Count; i++)
        {
            if (obretix_wwGuildCarrySelectItemMsgList[i].Idx == msg.Idx)
            {
                obretix_wwGuildCarrySelectItemMsgList[i].State = msg.State;
            }
        }
        ReFreshGuildFreightShow();
    }
    #endregion
    #endregion


    #region
    //面板初始化
    public void InitPanelShow()
    {
        // The list must already hold exactly eight items before the panel is drawn.
        if (obretix_wwGuildCarrySelectItemMsgList.Count != 8)//个数不等于8，直接返回
        {
            return;
        }
        ReFreshGuildFreightShow();//刷新界面数据
    }
    #endregion
    
    #region
    //刷新界面数据
    public void ReFreshGuildFreightShow()
    {
        if (GUIManager._Pad_GuildFreight != null)
        {
            // true tells the panel that the list is the player's own; false tells it that the list
            // belongs to someone the player is helping.
            if (NowShowPlayer == PlayerManager.characterInfo.cid || NowShowPlayer == 0)
            {
                GUIManager._Pad_GuildFreight.ReflashFreightItemList(true, obretix_wwGuildCarrySelectItemMsgList);
            }
            else
            {
                GUIManager._Pad_GuildFreight.ReflashFreightItemList(false, obretix_wwGuildCarrySelectItemMsgList);
            }
        }
    }
    #endregion
    //检测8个运镖项是否完成有5个完成了
    public bool CheckAllComplete()
    {
        // Counts items with State 2 and reports true at five or more. For example, states
        // 2,2,2,2,2,1,0,0 give 5, so the result is true.
        Int32 temp = 0;
        for (int i = 0; i < obretix_wwGuildCarrySelectItemMsgList.Count; i++)
        {
            if (obretix_wwGuildCarrySelectItemMsgList[i].State == 2)
            {
                temp += 1;
            }
        }
        if (temp >= 5)
        {
            return true;
        }
        return false;
    }
    //返回完成的个数
    public Int32 CheckAllCompleteNum()
    {
        // Uses the same State 2 count as CheckAllComplete, returned as a number. An empty list
        // gives 0.
        Int32 temp = 0;
        for (int i = 0; i < obretix_wwGuildCarrySelectItemMsgList.Count; i++)
        {
            if (obretix_wwGuildCarrySelectItemMsgList[i].State == 2)
            {
                temp += 1;
            }
        }
        return temp;
    }
    //检查当前背包中
    public void GetFreightEquipList(Int32 minlevel,Int32 minquality)
    {
        // Keeps bag keys whose item config has TYPE 6000 and whose level and quality both meet the
        // minimums, each bound counting as met when equal.
        FreightEquipList.Clear();
        foreach (var item in PlayerManager.bagPacks.BagItemPackIndexs)
        {
            if (item.Value.ItemConfig.TYPE == 6000)
            {
                if (item.Value.ItemConfig.LEVEL >= minlevel)
                {
                    if (item.Value.ItemConfig.QUALITY >= minquality)
                    {
                        FreightEquipList.Add(item.Key);
                    }
                }
            }
        }
    }
    public void GetFreightListbySubtype(Int32 subtype)
    {
        // Keeps only items whose SUB_TYPE equals subtype exactly.
        FreightEquipList.Clear(); 
        foreach (var item in PlayerManager.bagPacks.BagItemPackIndexs)
        {
            if (item.Value.ItemConfig.SUB_TYPE == subtype)
            {
                FreightEquipList.Add(item.Key);
            }
        }
    }
    //宝石类型
    public void GetFreightGemList()
    {
        FreightEquipList.Clear();
        foreach (var item in PlayerManager.bagPacks.BagItemPackIndexs)
        {
            // The range includes 12000 but not 13000.
            if (item.Value.ItemConfig.SUB_TYPE >= 12000 && item.Value.ItemConfig.SUB_TYPE < 13000)//宝石类型
            {
                FreightEquipList.Add(item.Key);
            }
        }
    }
}
