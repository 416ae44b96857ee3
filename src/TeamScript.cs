/// <summary>
/// The team panel (GUIManager.Teampanel): keeps the members' online state as the server reports it.
/// </summary>
public class TeamScript : PadBase
{
    /// <summary>
    /// A member came back online.
    /// </summary>
    public void TeamStateOnline(string fighterId)
    {
        for (int i = 0; i < PadDataManager._teamData.ListTeamdata.Count; i++)
        {
            if (PadDataManager._teamData.ListTeamdata[i].FighterId == fighterId)
            {
                PadDataManager._teamData.ListTeamdata[i].state = 1;
            }
        }
    }
}
