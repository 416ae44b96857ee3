/// <summary>
/// What a queued DelayActPerformInfo carries.
/// </summary>
public enum eDelayActionType
{
    None = 0,
    /// <summary>
    /// A DelayDamageInfos batch of damage to show.
    /// </summary>
    SkillDamageActionInfo,
    /// <summary>
    /// A DelayHitMoveActionInfo knockback.
    /// </summary>
    UnderAttackAction,
}
