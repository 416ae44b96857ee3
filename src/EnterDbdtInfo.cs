using System.Collections.Generic;

/// <summary>
/// A ZLDT map entered (S_ENTER_ZLDT): its id, its bosses, the end time and the kills so far.
/// </summary>
public class EnterDbdtInfo
{
    public int zldtID;
    public List<obretix_wwZldtBossMsg_> bossMsg = new List<obretix_wwZldtBossMsg_>();
    public int endtime;
    public int killNum;
}
