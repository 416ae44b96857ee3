using UnityEngine;
using com.ootii.Collections;

/// <summary>
/// A knockback waiting for its attacker's hit: who hits (SrcFighterID) and where the
/// target ends up (targetPos, world x and z). Pooled: get one with Allocate and hand it back
/// with Release.
/// </summary>
public class DelayHitMoveActionInfo
{
    public string SrcFighterID;
    public Vector2 targetPos;

    public static ObjectPool<DelayHitMoveActionInfo> pools = new ObjectPool<DelayHitMoveActionInfo>(20, 10);

    public static DelayHitMoveActionInfo Allocate(string srcid, int movetype, Vector2 targetpos)
    {
        var rins = pools.Allocate();
        if (rins == null)
        {
            rins = new DelayHitMoveActionInfo();
        }
        rins.SrcFighterID = srcid;
        rins.targetPos = targetpos;
        return rins;
    }

    public static void Release(DelayHitMoveActionInfo rins)
    {
        rins.SrcFighterID = null;
        rins.targetPos = Vector2.zero;
        pools.Release(rins);
    }
}
