/// <summary>
/// Common reward table REWARD_TYPE codes (T_base_common_reward.REWARD_TYPE) named in code.
/// </summary>
public enum CommonRewardType
{
    /// <summary>
    /// 七日目标 progress chests: REQUIREMENT is the progress, REWARD the chest's items.
    /// </summary>
    SEVEN_DAY_TARGET = 23,
}
