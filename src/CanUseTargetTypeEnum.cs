/// <summary>
/// Who a follower's skill is cast on, read from the skill's TARGETALLIANCE column (the numbers
/// match the AllianceType target sides).
/// </summary>
public enum CanUseTargetTypeEnum
{
    All = 0,
    Enemy = 1,
    /// <summary>
    /// The follower's owner.
    /// </summary>
    Self = 2,
    Both = 3,
    /// <summary>
    /// The follower itself.
    /// </summary>
    Partner = 4,
}
