using com.ootii.Collections;

/// <summary>
/// One hit to show on one target: the damage and shield damage dealt, the target's hp and shield
/// after it (server values).
/// Pooled: get one with Allocate and hand it back with Release.
/// </summary>
public class DelayDamageInfo
{
    public int baseskillid;
    public string TargetFighterID;
    public string FromFighterID;
    public int Dmg;
    public int Hp;
    public int HudunDmg;
    public int Hd;

    public static ObjectPool<DelayDamageInfo> pools = new ObjectPool<DelayDamageInfo>(50, 20);

    public static DelayDamageInfo Allocate(int baseskillid, string targetid, string fromid, int dmg, int hp, int atktype, int skillid, int word, int hudundmg, int hd)
    {
        var rins = pools.Allocate();
        if (rins == null)
        {
            rins = new DelayDamageInfo();
        }
        rins.baseskillid = baseskillid;
        rins.TargetFighterID = targetid;
        rins.FromFighterID = fromid;
        rins.Dmg = dmg;
        rins.Hp = hp;
        rins.HudunDmg = hudundmg;
        rins.Hd = hd;
        return rins;
    }

    public static void Release(DelayDamageInfo rins)
    {
        rins.baseskillid = 0;
        rins.TargetFighterID = null;
        rins.FromFighterID = null;
        rins.Dmg = 0;
        rins.Hp = 0;
        rins.HudunDmg = 0;
        rins.Hd = 0;
        pools.Release(rins);
    }
}
