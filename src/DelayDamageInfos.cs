using System.Collections.Generic;
using com.ootii.Collections;

/// <summary>
/// The hits of one skill cast, shown together. Pooled: get one with Allocate and hand it back
/// with Release; the hits in the list are released by whoever shows them.
/// </summary>
public class DelayDamageInfos
{
    public int baseskillid;
    public string fromID;
    public List<DelayDamageInfo> delayDamageInfos;

    public static ObjectPool<DelayDamageInfos> pools = new ObjectPool<DelayDamageInfos>(20, 10);

    public static DelayDamageInfos Allocate(int baseskillid, string fromid, List<DelayDamageInfo> infos)
    {
        var rins = pools.Allocate();
        if (rins == null)
        {
            rins = new DelayDamageInfos();
        }
        rins.baseskillid = baseskillid;
        rins.fromID = fromid;
        rins.delayDamageInfos = infos;
        return rins;
    }

    public static void Release(DelayDamageInfos rins)
    {
        rins.baseskillid = 0;
        rins.fromID = null;
        rins.delayDamageInfos = null;
        pools.Release(rins);
    }
}
