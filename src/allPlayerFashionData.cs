using System.Collections.Generic;

/// <summary>
/// The fashions the player owns: in the server's order, and by fashion id.
/// </summary>
public class allPlayerFashionData
{
    public List<playerFashionMsg> PFashion = new List<playerFashionMsg>();
    public Dictionary<int, playerFashionMsg> PFashionDic = new Dictionary<int, playerFashionMsg>();

    public void Clear()
    {
        PFashion.Clear();
        PFashionDic.Clear();
    }
}
