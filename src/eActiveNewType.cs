/// <summary>
/// Tabs of the activity hall (Pad_ActiveNew), in the order of its toggles.
/// </summary>
public enum eActiveNewType
{
    /// <summary>
    /// 日常任务
    /// </summary>
    ActiveType = 0,
    /// <summary>
    /// 限时活动
    /// </summary>
    TimeActiveType = 1,
    /// <summary>
    /// 帮会活动
    /// </summary>
    ClanActiveType = 2,
    /// <summary>
    /// 活跃度
    /// </summary>
    DailyType = 3,
    /// <summary>
    /// 杀戮
    /// </summary>
    KillingType = 4,
}
