/// <summary>
/// When a queued DelayActPerformInfo runs.
/// </summary>
public enum eDelayActTriggerType
{
    None = 0,
    /// <summary>
    /// At its ActTime.
    /// </summary>
    Time,
    /// <summary>
    /// When its source triggers it, or at its ActTime.
    /// </summary>
    ActiveTriggerThenTimeTrigger,
    /// <summary>
    /// When its source triggers it; dropped unrun at its ActTime.
    /// </summary>
    ActieTriggerThenTimeAbandon,
}
