using System.Collections.Generic;
using com.game.data.bean;
using Com.Message;

/// <summary>
/// The player's guild as the server last sent it (GameDataManager.clanData): the guild, its
/// members, applicants, friends that can be invited and its buildings; the guild boss's rank
/// rewards; and GetBagItem, which many panels use to turn a reward entry into an item.
/// </summary>
public class ClanData
{
    /// <summary>
    /// Null while the player's guild is not loaded.
    /// </summary>
    public obretix_wwGuildMsg myGuild;

    /// <summary>
    /// Null until the guild's settings are loaded (the system pad asks for them when it finds
    /// none).
    /// </summary>
    public GuildInfo myGuildBaseInfo;

    public GuildBaseData guildBaseDate = new GuildBaseData();

    public List<obretix_wwGuildPlayerMsg> myGuildPlayers = new List<obretix_wwGuildPlayerMsg>();

    public List<obretix_wwGuildPlayerAppInvMsg> applyList = new List<obretix_wwGuildPlayerAppInvMsg>();

    public List<obretix_wwPlayerRelationMsg> guildInviteList = new List<obretix_wwPlayerRelationMsg>();

    /// <summary>
    /// Building type -> level, in the server's order (the first is the guild hall).
    /// </summary>
    private List<obretix_wwIntIntMapMsg> buildInfo;

    /// <summary>
    /// Scene monster id of the guild boss whose data is loaded (0: none).
    /// </summary>
    public int CurBossID;

    /// <summary>
    /// The world-boss row of CurBossID; null when the table has none.
    /// </summary>
    public T_base_world_boss Boss;

    /// <summary>
    /// Rank reward by the last rank of its band: 1 (first), 3 (2-3), 5 (4-5), 10 (6-10); null
    /// where the boss row gives no reward for the band.
    /// </summary>
    public Dictionary<int, BagItem> BossReward = new Dictionary<int, BagItem>();

    private static readonly int[] BossRewardRanks = new int[] { 1, 3, 5, 10 };

    /// <summary>
    /// The player's own place in the guild: position, contribution and today's donations.
    /// </summary>
    public SelfInfoInGuild selfInfo = new SelfInfoInGuild();

    private self_clan_infoC selfClanInfo = new self_clan_infoC();

    /// <summary>
    /// The guilds of the guild list (join page).
    /// </summary>
    public List<obretix_wwGuildMsg> guildList = new List<obretix_wwGuildMsg>();

    /// <summary>
    /// Guild skill type -> level.
    /// </summary>
    public List<obretix_wwIntIntMapMsg> skillInfo = new List<obretix_wwIntIntMapMsg>();

    public List<obretix_wwGuildTaskMsg> taskList = new List<obretix_wwGuildTaskMsg>();

    /// <summary>
    /// Guild shop: what was exchanged (shop id -> count) and the exchange log.
    /// </summary>
    public Dictionary<int, int> exchangeNum = new Dictionary<int, int>();

    /// <summary>
    /// True once today's salary is taken.
    /// </summary>
    public bool salaryReceived;

    public bool hasClan
    {
        get
        {
            return PlayerManager.characterInfo.clanid > 0;
        }
    }

    public SelfInfoInGuild GetSelfInfoInGuild()
    {
        return selfInfo;
    }

    public self_clan_infoC GetSelfInfo()
    {
        return selfClanInfo;
    }

    /// <summary>
    /// Members online now (an OnlineTime of 0: no last-online time).
    /// </summary>
    public int GetOnLineNum()
    {
        int num = 0;
        for (int i = 0; i < myGuildPlayers.Count; i++)
        {
            if (myGuildPlayers[i].OnlineTime == 0)
            {
                num++;
            }
        }
        return num;
    }

    /// <summary>
    /// The guild icon's red dot: salary not yet taken, or applicants waiting for a leader.
    /// </summary>
    public bool CheckPadRed()
    {
        if (!hasClan)
        {
            return false;
        }
        return !salaryReceived || (selfInfo.position > 0 && selfInfo.position < (int)EM_ServicesGuildJob.SGR_guildMem && applyList.Count > 0);
    }

    public void WhenGetGuildInfo(obretix_wwS_GUILD_GET_INFO msg)
    {
        myGuild = msg.Guild;
        myGuildPlayers = new List<obretix_wwGuildPlayerMsg>(msg.GuildPlayerList);
        if (msg.Guild != null)
        {
            PlayerManager.characterInfo.clanid = msg.Guild.GuildID;
            guildBaseDate.level = msg.Guild.Level;
            guildBaseDate.wealth = msg.Guild.GuildWealth;
            myGuildBaseInfo = new GuildInfo();
            myGuildBaseInfo.notice = msg.Guild.GuildNotice;
            myGuildBaseInfo.autoJoin = msg.Guild.AutoAgree;
        }
        guildBaseDate.costmoney = msg.CostMoney;
        guildBaseDate.matchlevel = msg.MatchesLevel;
        guildBaseDate.matchpoint = msg.MatchesPoint;
        if (msg.PlayerMsg != null)
        {
            selfInfo.position = msg.PlayerMsg.Position;
            selfInfo.currentContribution = msg.PlayerMsg.Contribution;
            selfInfo.totalContribution = msg.PlayerMsg.TotalContribution;
        }
        RefreshPanel();
    }

    public void WhenGetGuildList(obretix_wwS_GUILD_GET_GUILD_LIST msg)
    {
        guildList = new List<obretix_wwGuildMsg>(msg.GuildList);
        RefreshPanel();
    }

    public void WhenGetGuildMember(obretix_wwS_GUILD_GET_MEMEBER_LIST msg)
    {
        myGuildPlayers = new List<obretix_wwGuildPlayerMsg>(msg.GuildPlayerList);
        RefreshPanel();
    }

    public void GetGuildApllyResult(obretix_wwS_GUILD_GET_APP_LIST msg)
    {
        applyList = new List<obretix_wwGuildPlayerAppInvMsg>(msg.AppInvMsgList);
        RefreshPanel();
    }

    public void UpdateInviteList(obretix_wwS_GET_INVITE_LIST msg)
    {
        guildInviteList = new List<obretix_wwPlayerRelationMsg>(msg.MsgList);
        if (GUIManager.ClanPanel != null && GUIManager.ClanPanel.clanMember != null)
        {
            GUIManager.ClanPanel.clanMember.UpdateInviteList();
        }
    }

    /// <summary>
    /// The guild is made (a guild id comes back): its data is asked for.
    /// </summary>
    public void GuildCreatSuccess(obretix_wwS_GUILD_CREATE msg)
    {
        if (msg.GuildID > 0)
        {
            PlayerManager.characterInfo.clanid = msg.GuildID;
            CServicesGuild.SendGuildGetInfo();
        }
    }

    public void WhenJoinGuildFeedBack(obretix_wwS_GUILD_JOIN msg)
    {
        if (msg.GuildID > 0)
        {
            PlayerManager.characterInfo.clanid = msg.GuildID;
            CServicesGuild.SendGuildGetInfo();
        }
    }

    /// <summary>
    /// An application was answered: it leaves the list, and the members are asked for again.
    /// </summary>
    public void HandleApplyResult(obretix_wwS_GUILD_DEAL_APP msg)
    {
        applyList.RemoveAll(a => a.PlayerID == msg.PlayerID);
        CServicesGuild.SendGuildGetInfo();
    }

    public void ChangPositionResult(obretix_wwS_GUILD_CHANGE_POSITION msg)
    {
        obretix_wwGuildPlayerMsg member = GetMember(msg.PlayerID);
        if (member != null)
        {
            member.Position = msg.Position;
        }
        if (msg.PlayerID == PlayerManager.characterInfo.playerid)
        {
            selfInfo.position = msg.Position;
        }
        RefreshPanel();
    }

    public void ChangeLeaderResult(obretix_wwS_GUILD_CHANGE_CHAIRMEN msg)
    {
        CServicesGuild.SendGuildGetInfo();
    }

    public void WhenFireLeaderSuccess(obretix_wwS_GUILD_IMPEACHMENT msg)
    {
        if (myGuild != null)
        {
            myGuild.ChairmanID = msg.NewChairmenID;
            myGuild.ChairmanName = msg.NewChairmenName;
        }
        CServicesGuild.SendGuildGetInfo();
    }

    /// <summary>
    /// Auto-agree turned on takes the waiting applicants in: the list empties and the members are
    /// asked for again.
    /// </summary>
    public void ChangeAutoJoinResult(obretix_wwS_GUILD_SET_AUTO_AGREE msg)
    {
        if (msg.Flag == 1)
        {
            applyList.Clear();
            CServicesGuild.SendGuildGetInfo();
        }
        if (myGuild != null)
        {
            myGuild.AutoAgree = msg.Flag;
        }
        if (myGuildBaseInfo != null)
        {
            myGuildBaseInfo.autoJoin = msg.Flag;
        }
        if (GUIManager.ClanPanel != null && GUIManager.ClanPanel.clanMember != null)
        {
            GUIManager.ClanPanel.clanMember.UpdateAutoAgree();
        }
    }

    public void DeleteResult(obretix_wwS_GUILD_DELETE_MEMBER msg)
    {
        RemoveMember(msg.PlayerID);
    }

    public void QuitSuccess(obretix_wwS_GUILD_QUIT msg)
    {
        RemoveMember(msg.PlayerID);
    }

    public void DeleteGuildSuccess(obretix_wwS_GUILD_DELETE_GUILD msg)
    {
        LeaveGuild();
    }

    public void UpdateNoticeSuccess(obretix_wwS_GUILD_UPDATE_NOTICE msg)
    {
        if (myGuild != null)
        {
            myGuild.GuildNotice = msg.Notice;
        }
        if (myGuildBaseInfo != null)
        {
            myGuildBaseInfo.notice = msg.Notice;
        }
    }

    public void GuildDonateResult(obretix_wwS_GUILD_DONATE msg)
    {
        guildBaseDate.wealth = msg.GuildWealth;
        if (myGuild != null)
        {
            myGuild.GuildWealth = msg.GuildWealth;
        }
        selfInfo.currentContribution = msg.Contribution;
        selfInfo.totalContribution = msg.TotalContribution;
        selfInfo.currentMoneyDonateTimes = msg.MoneyDonateTimes;
        selfInfo.currentYbDonateTimes = msg.DiamondDonateTimes;
        RefreshPanel();
    }

    public void UpgradeResult(obretix_wwS_GUILD_UPLEVEL msg)
    {
        guildBaseDate.level = msg.Level;
        if (myGuild != null)
        {
            myGuild.Level = msg.Level;
        }
        RefreshPanel();
    }

    public void GetSalaryResult(obretix_wwS_GUILD_RECEIVE_SALARY msg)
    {
        salaryReceived = true;
        RefreshPanel();
    }

    public void WhenGetLog(obretix_wwS_GUILD_LOG msg)
    {
    }

    public void GuildSkillResult(obretix_wwS_GUILD_SKILL msg)
    {
        skillInfo = new List<obretix_wwIntIntMapMsg>(msg.SkillMsg);
        RefreshPanel();
    }

    public void UpgradeSkillResult(obretix_wwS_GUILD_SKILL_UPLEVEL msg)
    {
        SetLevel(skillInfo, msg.Type, msg.Level);
        selfInfo.currentContribution = msg.Contribution;
        RefreshPanel();
    }

    /// <summary>
    /// The buildings' levels (building type -> level).
    /// </summary>
    public void UpdateData(List<obretix_wwIntIntMapMsg> builds)
    {
        buildInfo = builds;
        if (GUIManager.ClanPanel != null && GUIManager.ClanPanel.clanCastle != null && GUIManager.ClanPanel.clanCastle.gameObject.activeInHierarchy)
        {
            GUIManager.ClanPanel.clanCastle.UpdateData();
        }
    }

    public void HandleUplevelMsg(obretix_wwS_GUILD_JIANZHU_UPLEVEL msg)
    {
        if (buildInfo == null)
        {
            buildInfo = new List<obretix_wwIntIntMapMsg>();
        }
        SetLevel(buildInfo, msg.Type, msg.Level);
        selfInfo.currentContribution = msg.Contribution;
        UpdateData(buildInfo);
    }

    public void GetTaskResult(obretix_wwS_GUILD_TASK_GET_LIST msg)
    {
        taskList = new List<obretix_wwGuildTaskMsg>(msg.TaskList);
        RefreshPanel();
    }

    public void SetGuildTaskRefreshTime(long time)
    {
    }

    /// <summary>
    /// Changed guild tasks replace the ones with the same player task id.
    /// </summary>
    public void GuilRefreshTime(obretix_wwS_SYN_GUILD_TASK msg)
    {
        for (int i = 0; i < msg.GuildTaskList.Count; i++)
        {
            obretix_wwGuildTaskMsg task = msg.GuildTaskList[i];
            int index = taskList.FindIndex(t => t.PlayerTaskID == task.PlayerTaskID);
            if (index >= 0)
            {
                taskList[index] = task;
            }
            else
            {
                taskList.Add(task);
            }
        }
    }

    public void GuildTaskState(obretix_wwS_SYN_GUILD_TASK_STATE msg)
    {
        for (int i = 0; i < msg.TaskStateList.Count; i++)
        {
            obretix_wwGuildTaskStateMsg state = msg.TaskStateList[i];
            obretix_wwGuildTaskMsg task = taskList.Find(t => t.PlayerTaskID == state.PlayerTaskID);
            if (task != null)
            {
                task.State = state.State;
                task.TrackInfo = state.TrackInfo;
            }
        }
        RefreshPanel();
    }

    public void RetureExchangeLog(obretix_wwS_SHOP_GET_EXCHANGE_LOG msg)
    {
    }

    public void ExChangeResult(obretix_wwS_SHOP_GUILD_EXCHANGE msg)
    {
        exchangeNum[msg.ShopID] = msg.NewNum;
    }

    /// <summary>
    /// The daily reset: donations and the salary start again.
    /// </summary>
    public void RefreshInMorning()
    {
        selfInfo.currentMoneyDonateTimes = 0;
        selfInfo.currentYbDonateTimes = 0;
        salaryReceived = false;
    }

    public void InitGuildDailyData(obretix_wwPlayerDailyDataMsg msg)
    {
        selfInfo.currentMoneyDonateTimes = msg.MoneyDonateTimes;
    }

    /// <summary>
    /// The guild invitation icon opens the guild pad.
    /// </summary>
    public void ShowInviteToGuidTip()
    {
        GUIManager.MainGUIPanel.ShowPad_Clan();
    }

    private obretix_wwGuildPlayerMsg GetMember(int playerId)
    {
        return myGuildPlayers.Find(m => m.PlayerID == playerId);
    }

    /// <summary>
    /// A member left or was removed; when it is the player, the player has no guild any more.
    /// </summary>
    private void RemoveMember(int playerId)
    {
        if (playerId == PlayerManager.characterInfo.playerid)
        {
            LeaveGuild();
            return;
        }
        myGuildPlayers.RemoveAll(m => m.PlayerID == playerId);
        if (myGuild != null)
        {
            myGuild.PopulationNum = myGuildPlayers.Count;
        }
        RefreshPanel();
    }

    private void LeaveGuild()
    {
        PlayerManager.characterInfo.clanid = 0;
        myGuild = null;
        myGuildBaseInfo = null;
        myGuildPlayers.Clear();
        applyList.Clear();
        selfInfo = new SelfInfoInGuild();
        if (GUIManager.ClanPanel != null && GUIManager.ClanPanel.IsShow())
        {
            GUIManager.ClanPanel.ShowPad(false);
        }
    }

    private static void SetLevel(List<obretix_wwIntIntMapMsg> list, int type, int level)
    {
        obretix_wwIntIntMapMsg entry = list.Find(e => e.Key == type);
        if (entry == null)
        {
            entry = new obretix_wwIntIntMapMsg();
            entry.Key = type;
            list.Add(entry);
        }
        entry.Value = level;
    }

    /// <summary>
    /// The open guild pad shows the new data: the guild list or the guild, member lists and the
    /// donation page.
    /// </summary>
    private void RefreshPanel()
    {
        ClanPanel panel = GUIManager.ClanPanel;
        if (panel == null || !panel.IsShow())
        {
            return;
        }
        panel.Refresh();
        if (panel.clanMember != null && panel.clanMember.gameObject.activeInHierarchy)
        {
            panel.clanMember.UpdateMemberList();
        }
        if (panel.clanGongXian != null && panel.clanGongXian.gameObject.activeInHierarchy)
        {
            panel.clanGongXian.UpdateAll();
        }
        panel.CheckRedPoint(3);
    }

    /// <summary>
    /// Null until the buildings are loaded.
    /// </summary>
    public List<obretix_wwIntIntMapMsg> getBuildInfo()
    {
        return buildInfo;
    }

    /// <summary>
    /// Loads the boss row whose MAP_MONSTER_ID is the scene monster id, and its rank rewards:
    /// RANK_REWARD holds one band per '|' in rank order, each band's first ';' entry is the
    /// reward shown.
    /// </summary>
    public void InitBossData(int bossID)
    {
        CurBossID = bossID;
        Boss = null;
        BossReward = new Dictionary<int, BagItem>();
        for (int i = 0; i < LoadConfigManager.WorldBossContainer.list.Count; i++)
        {
            if (LoadConfigManager.WorldBossContainer.list[i].MAP_MONSTER_ID == bossID)
            {
                Boss = LoadConfigManager.WorldBossContainer.list[i];
                break;
            }
        }
        string[] bands = Boss == null || string.IsNullOrEmpty(Boss.RANK_REWARD) ? new string[0] : Boss.RANK_REWARD.Split('|');
        for (int i = 0; i < BossRewardRanks.Length; i++)
        {
            BossReward[BossRewardRanks[i]] = i < bands.Length ? GetBagItem(bands[i].Split(';')[0].Split(',')) : null;
        }
    }

    /// <summary>
    /// A reward entry "type,itemId,num[,bind]" split on ',' (e.g. "1,10705,2,0") as a bag item of
    /// that item-table row with its count (and bound when bind is 1); null when the id is not in
    /// the item table.
    /// </summary>
    public static BagItem GetBagItem(string[] data)
    {
        T_base_item config;
        if (data.Length < 2 || !LoadConfigManager.ItemContainer.dict.TryGetValue(data[1], out config))
        {
            return null;
        }
        BagItem item = BagItem.Create(BagItemType.Generic);
        item.ItemConfig = config;
        item.ItemId = config.ITEM_ID;
        item.Num = data.Length > 2 ? int.Parse(data[2]) : 1;
        item.IsBinding = data.Length > 3 ? int.Parse(data[3]) : 0;
        return item;
    }
}
