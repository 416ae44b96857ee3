using System.Collections.Generic;

public partial class HeadTextEffectManager
{
    /// <summary>
    /// The teammates whose HP bars the team shows.
    /// </summary>
    private readonly List<string> teamShown = new List<string>();

    /// <summary>
    /// Shows the HP bars of the team's members (PadDataManager._teamData) and hides those of the
    /// members who left it.
    /// </summary>
    public void SetTeamListHpShow()
    {
        List<string> mates = new List<string>();
        foreach (team_teammate mate in PadDataManager._teamData.ListTeamdata)
        {
            mates.Add(mate.FighterId);
        }
        foreach (string fighterId in teamShown)
        {
            if (!mates.Contains(fighterId))
            {
                SetHpShowState(fighterId, false);
            }
        }
        foreach (string fighterId in mates)
        {
            SetHpShowState(fighterId, true);
        }
        teamShown.Clear();
        teamShown.AddRange(mates);
    }
}
