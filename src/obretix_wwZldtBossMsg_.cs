/// <summary>
/// Client copy of one boss of a ZLDT map (ZldtBossMsg): its order, name, revive time, position and
/// fighter id.
/// </summary>
public class obretix_wwZldtBossMsg_
{
    public int seq;
    public string bossName;
    public long revialTime;
    public int posX;
    public int posY;
    public string fighterID;
}
