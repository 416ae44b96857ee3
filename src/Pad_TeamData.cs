using System.Collections.Generic;
using com.game.data.bean;
using Com.Message;

/// <summary>
/// The player's team (PadDataManager._teamData): the team id, its members and leader, the
/// matching and follow states the team handlers keep, and the team targets of the target list
/// (teamConfig).
/// </summary>
public class Pad_TeamData : PadData_base
{
    /// <summary>
    /// 0 while the player has no team.
    /// </summary>
    public int TeamId;

    public List<team_teammate> ListTeamdata = new List<team_teammate>();

    /// <summary>
    /// Fighter id of the team leader, as the members' FighterId.
    /// </summary>
    public string LeaderFighterId = string.Empty;

    /// <summary>
    /// The server's matching state for a team target; 0 when not matching. Creating or joining a
    /// team ends it.
    /// </summary>
    public int MateState;

    /// <summary>
    /// The matching state of the team as a whole (S_MATE_MEMBER).
    /// </summary>
    public int TeamMateState;

    /// <summary>
    /// The target (team_src SRC_ID) being matched for.
    /// </summary>
    public int PlayerAtouMuBiaoId;

    /// <summary>
    /// 1 while this member follows the leader.
    /// </summary>
    public int FollowState;

    /// <summary>
    /// For the leader: 1 while the team is called to follow.
    /// </summary>
    public int FollowTeamLeaderState;

    /// <summary>
    /// For the leader: a member has asked to become leader and waits for the answer.
    /// </summary>
    public bool ApplyTeamLaderState;

    /// <summary>
    /// The last invitation into another player's team.
    /// </summary>
    public obretix_wwS_SOME_BODY_INVITE_JOIN ResInviteJoin;

    /// <summary>
    /// For the leader: the players asking to join the team.
    /// </summary>
    public List<obretix_wwApplyTeamPlayerMsg> ApplyList = new List<obretix_wwApplyTeamPlayerMsg>();

    /// <summary>
    /// For the leader: the members asking to become leader.
    /// </summary>
    public List<int> ApplyTeamLaderIds = new List<int>();

    /// <summary>
    /// The looks of the players asked for with C_SELECT_PLAYER_FACADE, by player id.
    /// </summary>
    public Dictionary<int, obretix_wwPlayerFacadeMsg> MateFacade = new Dictionary<int, obretix_wwPlayerFacadeMsg>();

    private Dictionary<int, List<Dictionary<int, T_base_team_src>>> _teamConfig;

    /// <summary>
    /// The player leads the team when the leader's fighter id is the player's own.
    /// </summary>
    public bool IsLeader
    {
        get
        {
            return SelfHasTeam && !string.IsNullOrEmpty(LeaderFighterId) && LeaderFighterId == PlayerManager.characterInfo.fighterId;
        }
    }

    /// <summary>
    /// The whole team as the server sends it: its members, leader, target and states; no members
    /// means no team.
    /// </summary>
    public void ResTeamData(obretix_wwS_REQ_TEAM_DATA msg)
    {
        if (msg.PlayerMsg.Count == 0)
        {
            LeaveTeam();
            return;
        }
        ListTeamdata.Clear();
        for (int i = 0; i < msg.PlayerMsg.Count; i++)
        {
            AddMate(msg.PlayerMsg[i]);
        }
        TeamId = msg.PlayerMsg[0].TeamID;
        LeaderFighterId = msg.FighterID;
        FollowTeamLeaderState = msg.FollowState;
        FollowState = msg.PlayerFollowState;
        MateState = msg.MateState;
        ResMuBiao(msg.SrcID, msg.MinLevel, msg.MaxLevel);
        RefreshTeamList();
    }

    /// <summary>
    /// A player joined the player's team.
    /// </summary>
    public void ResSomeBodyJoinMyTeam(obretix_wwTeamPlayerMsg msg)
    {
        RemoveMate(msg.FighterID);
        AddMate(msg);
        // The joiner's application is answered; with the last one the 入队申请 tip and red dot go.
        ApplyList.RemoveAll(a => a.PlayerID == ListTeamdata[ListTeamdata.Count - 1].cid);
        if (ApplyList.Count == 0)
        {
            ClearApplyTip();
        }
        RefreshTeamList();
    }

    /// <summary>
    /// The player joined a team: its id and leader; the members come with the team data asked for.
    /// </summary>
    public void ResSomeBodyJoinTeam(obretix_wwS_SOME_BODY_JOIN_TEAM msg)
    {
        TeamId = msg.TeamID;
        LeaderFighterId = msg.FighterID;
        CServicesTeam.SendReqTeamData();
    }

    public void ResSomeBodyLeaveMyTeam(obretix_wwS_SOME_BODY_LEAVE_MY_TEAM msg)
    {
        RemoveMate(msg.FighterID);
        RefreshTeamList();
    }

    /// <summary>
    /// A member left the team; when it is the player, the player has no team any more.
    /// </summary>
    public void ResSomeBodyLeaveTeam(obretix_wwS_SOME_BODY_LEAVE_TEAM msg)
    {
        if (msg.FighterID == PlayerManager.characterInfo.fighterId)
        {
            LeaveTeam();
            return;
        }
        RemoveMate(msg.FighterID);
        RefreshTeamList();
    }

    public void ResTeamLeaderChange(obretix_wwS_TEAM_LEADER_CHANGE msg)
    {
        LeaderFighterId = msg.FighterID;
        ApplyTeamLaderState = false;
        ApplyTeamLaderIds.Clear();
        RefreshTeamList();
    }

    /// <summary>
    /// The player has no team: members, leader, applications and follow states are cleared.
    /// </summary>
    public void LeaveTeam()
    {
        TeamId = 0;
        ListTeamdata.Clear();
        LeaderFighterId = string.Empty;
        ApplyList.Clear();
        ApplyTeamLaderIds.Clear();
        ApplyTeamLaderState = false;
        FollowState = 0;
        FollowTeamLeaderState = 0;
        TeamMateState = 0;
        ClearApplyTip();
        RefreshTeamList();
    }

    public void ResApplyTeamData(obretix_wwS_GET_APPLY_LIST msg)
    {
        ApplyList = new List<obretix_wwApplyTeamPlayerMsg>(msg.PlayerMsg);
        if (ApplyList.Count == 0)
        {
            ClearApplyTip();
        }
        RefreshTeamList();
    }

    public void ResApplyTeamLader(obretix_wwS_APPLY_TEAMLEADER msg)
    {
        ApplyTeamLaderIds = new List<int>(msg.PlayerID);
    }

    /// <summary>
    /// The name of the member with that player id; empty when none is.
    /// </summary>
    public string GetApplyTeamLaderName(int playerId)
    {
        team_teammate mate = GetMate((uint)playerId);
        return mate == null ? string.Empty : mate.name;
    }

    public void ResGetAllTeam(obretix_wwS_GET_ALL_TEAM msg)
    {
    }

    public void ResGetNearTeam(S_GET_NEAR_TEAM msg)
    {
    }

    public void ResMuBiao(int srcId, int minLevel, int maxLevel)
    {
    }

    /// <summary>
    /// A team made for a target takes the target's lowest level range from team_src LEVEL_AREA
    /// ("lowest min,lowest max,highest min,highest max"), as the target list starts with.
    /// </summary>
    public void AtouSrcLeve(int srcId)
    {
        T_base_team_src src;
        if (!LoadConfigManager.TeamSrcContainer.dict.TryGetValue(srcId, out src))
        {
            return;
        }
        string[] area = src.LEVEL_AREA.Split(',');
        CServicesTeam.SendChangeTeamInfo(srcId, int.Parse(area[0]), int.Parse(area[1]));
    }

    /// <summary>
    /// Entering an instance ends the matching for a team.
    /// </summary>
    public void OnEnterCopyMap(int instanceId)
    {
        MateState = 0;
        TeamMateState = 0;
    }

    public void SetMateFacade(obretix_wwS_SELECT_PLAYER_FACADE msg)
    {
        for (int i = 0; i < msg.PlayerIDList.Count && i < msg.FacadeMsglist.Count; i++)
        {
            MateFacade[msg.PlayerIDList[i]] = msg.FacadeMsglist[i];
        }
    }

    /// <summary>
    /// Asks the player to answer the last invitation into a team.
    /// </summary>
    public void ShowInviteTip()
    {
        obretix_wwS_SOME_BODY_INVITE_JOIN invite = ResInviteJoin;
        if (invite == null)
        {
            return;
        }
        ResInviteJoin = null;
        UIToolTipManager.Instance.ShowDialogTip(invite.PlayerName + " 邀请你加入队伍",
            () => { CServicesTeam.SendAgreeInviteTeam(invite.InvitePlayerID); },
            () => { CServicesTeam.SendRefuseInviteTeam(invite.InvitePlayerID); });
    }

    /// <summary>
    /// The leader can take the team into an instance only while every member is online.
    /// </summary>
    public bool isEnterMap()
    {
        for (int i = 0; i < ListTeamdata.Count; i++)
        {
            if (ListTeamdata[i].state != 1)
            {
                return false;
            }
        }
        return true;
    }

    public bool CheckLeaderIsFriend()
    {
        team_teammate leader = GetLeader();
        return leader != null && PadDataManager._socialData.CheckIsFriend(leader.cid);
    }

    public void AddLeaderFriend()
    {
        team_teammate leader = GetLeader();
        if (leader != null)
        {
            CServicesRelation.SendRelationAddFriend(leader.name);
        }
    }

    private team_teammate GetLeader()
    {
        for (int i = 0; i < ListTeamdata.Count; i++)
        {
            if (ListTeamdata[i].FighterId == LeaderFighterId)
            {
                return ListTeamdata[i];
            }
        }
        return null;
    }

    private team_teammate GetMate(uint cid)
    {
        for (int i = 0; i < ListTeamdata.Count; i++)
        {
            if (ListTeamdata[i].cid == cid)
            {
                return ListTeamdata[i];
            }
        }
        return null;
    }

    private void AddMate(obretix_wwTeamPlayerMsg msg)
    {
        team_teammate mate = new team_teammate();
        mate.FighterId = msg.FighterID;
        mate.carrlvl = (uint)msg.ZzLevel;
        mate.state = msg.State;
        obretix_wwBasePlayerMsg player = msg.obretix_wwBasePlayerMsg;
        if (player != null)
        {
            mate.cid = (uint)player.PlayerID;
            mate.name = player.Name;
            mate.level = (uint)player.Level;
            mate.carr = (uint)player.Career;
            mate.sex = (uint)player.Gender;
            mate.camp = (uint)player.Camp;
        }
        ListTeamdata.Add(mate);
    }

    /// <summary>
    /// The main screen's team list, and the team pad once loaded, show the team again.
    /// </summary>
    private void RefreshTeamList()
    {
        if (GUIManager.MainGUIPanel != null)
        {
            GUIManager.MainGUIPanel.RefreshTeam();
        }
        if (GUIManager._Pad_Team != null)
        {
            GUIManager._Pad_Team.Refresh();
        }
    }

    /// <summary>
    /// No application is left (the last one answered, or the team left): the 入队申请 tip and the
    /// red dot go.
    /// </summary>
    private void ClearApplyTip()
    {
        if (GUIManager.MainGUIPanel != null)
        {
            GUIManager.MainGUIPanel.RemoveTipIcon(TipsIconType.Team1);
            GUIManager.MainGUIPanel.ApplyTeamRed(false);
        }
    }

    private void RemoveMate(string fighterId)
    {
        ListTeamdata.RemoveAll(m => m.FighterId == fighterId);
    }

    public bool SelfHasTeam
    {
        get
        {
            return TeamId != 0;
        }
    }

    public bool hasTwoMate
    {
        get
        {
            return ListTeamdata.Count >= 2;
        }
    }

    public bool isMateState
    {
        get
        {
            return MateState != 0;
        }
    }

    public bool isFollowState
    {
        get
        {
            return FollowState == 1;
        }
    }

    public bool isFollowTeamLeaderState
    {
        get
        {
            return FollowTeamLeaderState == 1;
        }
    }

    /// <summary>
    /// The team_src table grouped by TYPE in table order; each entry is a one-row map SRC_ID ->
    /// row. Built on first use, once the tables are loaded.
    /// </summary>
    public Dictionary<int, List<Dictionary<int, T_base_team_src>>> teamConfig
    {
        get
        {
            if (_teamConfig == null)
            {
                _teamConfig = new Dictionary<int, List<Dictionary<int, T_base_team_src>>>();
                for (int i = 0; i < LoadConfigManager.TeamSrcContainer.list.Count; i++)
                {
                    T_base_team_src src = LoadConfigManager.TeamSrcContainer.list[i];
                    List<Dictionary<int, T_base_team_src>> group;
                    if (!_teamConfig.TryGetValue(src.TYPE, out group))
                    {
                        group = new List<Dictionary<int, T_base_team_src>>();
                        _teamConfig.Add(src.TYPE, group);
                    }
                    group.Add(new Dictionary<int, T_base_team_src>() { { src.SRC_ID, src } });
                }
            }
            return _teamConfig;
        }
    }
}
