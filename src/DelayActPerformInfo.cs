using com.ootii.Collections;

/// <summary>
/// An action DamageProcess keeps queued until its time or its trigger: what it is (type, with the
/// payload in Data), whom it concerns (fighterid) and when it runs (TriggerType, ActTime in
/// Time.time seconds). Pooled: get one with Allocate and hand it back with Release.
/// </summary>
public class DelayActPerformInfo
{
    public string fighterid;
    public float ActTime;
    public eDelayActionType type;
    public eDelayActTriggerType TriggerType;
    public object Data;
    /// <summary>
    /// Set once the action has been carried out, so it is not carried out again.
    /// </summary>
    public bool IsSent;

    public static ObjectPool<DelayActPerformInfo> pools = new ObjectPool<DelayActPerformInfo>(50, 20);

    public static DelayActPerformInfo Allocate(string fighterid, float acttime, eDelayActionType type, eDelayActTriggerType triggertype, object data)
    {
        var rins = pools.Allocate();
        if (rins == null)
        {
            rins = new DelayActPerformInfo();
        }
        rins.fighterid = fighterid;
        rins.ActTime = acttime;
        rins.type = type;
        rins.TriggerType = triggertype;
        rins.Data = data;
        rins.IsSent = false;
        return rins;
    }

    /// <summary>
    /// The payload in Data is not released here; its owner releases it.
    /// </summary>
    public static void Release(DelayActPerformInfo rins)
    {
        rins.fighterid = null;
        rins.ActTime = 0;
        rins.type = eDelayActionType.None;
        rins.TriggerType = eDelayActTriggerType.None;
        rins.Data = null;
        rins.IsSent = false;
        pools.Release(rins);
    }
}
