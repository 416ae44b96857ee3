using Com.Message;
using UnityEngine;

/// <summary>
/// The team pad (GUIManager._Pad_Team), loaded by Pad_MainGUI.ShowPad_Team; it shows
/// PadDataManager._teamData: the members, and for the leader the players asking to join, each
/// with an accept button, and the disband button. Without a team it shows noTeam (whose TeamShow
/// creates one). The holder refreshes it as the team changes.
/// </summary>
public class Pad_Team : PadBase
{
    public GameObject noTeam;

    /// <summary>
    /// Member rows (copies of memberTemplate: Name, Level, Leader).
    /// </summary>
    public UIGrid memberGrid;

    public GameObject memberTemplate;

    /// <summary>
    /// Application rows (copies of applyTemplate: Name, Level, Agree).
    /// </summary>
    public UIGrid applyGrid;

    public GameObject applyTemplate;

    public GameObject disbandBtn;

    public override void ShowPad(bool isShow)
    {
        base.ShowPad(isShow);
        if (isShow)
        {
            Refresh();
        }
    }

    public void Refresh()
    {
        Pad_TeamData team = PadDataManager._teamData;
        noTeam.SetActive(!team.SelfHasTeam);
        disbandBtn.SetActive(team.IsLeader);
        for (int i = 0; i < team.ListTeamdata.Count; i++)
        {
            team_teammate mate = team.ListTeamdata[i];
            Transform row = Row(memberGrid, memberTemplate, i);
            row.Find("Name").GetComponent<UILabel>().text = mate.name;
            row.Find("Level").GetComponent<UILabel>().text = mate.level.ToString();
            row.Find("Leader").gameObject.SetActive(mate.FighterId == team.LeaderFighterId);
        }
        Hide(memberGrid, team.ListTeamdata.Count);
        int applies = team.IsLeader ? team.ApplyList.Count : 0;
        for (int i = 0; i < applies; i++)
        {
            obretix_wwApplyTeamPlayerMsg apply = team.ApplyList[i];
            Transform row = Row(applyGrid, applyTemplate, i);
            row.Find("Name").GetComponent<UILabel>().text = apply.PlayerName;
            row.Find("Level").GetComponent<UILabel>().text = apply.Level.ToString();
            UIEventListener.Get(row.Find("Agree").gameObject).onClick = go => CServicesTeam.SendAgreeApplyTeam(apply.PlayerID);
        }
        Hide(applyGrid, applies);
    }

    public void OnClickDisband()
    {
        CServicesTeam.SendDisbandTeam(PadDataManager._teamData.TeamId);
    }

    public void OnClickClose()
    {
        ShowPad(false);
    }

    private static Transform Row(UIGrid grid, GameObject template, int i)
    {
        if (i == grid.transform.childCount)
        {
            Instantiate(template, grid.transform);
        }
        Transform row = grid.transform.GetChild(i);
        row.gameObject.SetActive(true);
        return row;
    }

    private static void Hide(UIGrid grid, int shown)
    {
        for (int i = shown; i < grid.transform.childCount; i++)
        {
            grid.transform.GetChild(i).gameObject.SetActive(false);
        }
        grid.Reposition();
    }
}
