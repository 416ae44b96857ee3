/// <summary>
/// The player's instance state: InLevel while on a battle map (any battle type but the open world),
/// IsJctNext while moving on to the next tower floor, and the login's daily values (flag, tower
/// times bought) and tower id.
/// </summary>
public class LevelData
{
    public bool InLevel;
    public bool IsJctNext;
    public int flag;
    public int BuyJctTimes;
    public int JctId;
}
