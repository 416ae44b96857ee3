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

    private Dictionary<int, List<Dictionary<int, T_base_team_src>>> _teamConfig;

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
