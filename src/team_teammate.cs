/// <summary>
/// One member of the player's team as the HUD team list and the team pad show it. FighterId is
/// the server's fighter id string, compared with the leader's to mark the leader.
/// </summary>
public class team_teammate
{
    public uint cid;

    public string FighterId;

    public string name;

    public uint level;

    public uint carr;

    public uint carrlvl;

    public uint sex;

    public uint camp;

    /// <summary>
    /// The member's state as the server sends it; 1 while online in the team.
    /// </summary>
    public int state;
}
