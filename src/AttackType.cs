/// <summary>
/// 攻击的类型
/// </summary>
public enum AttackType
{
    /// <summary>
    /// 普通攻击
    /// </summary>
    Normal = 0,
    /// <summary>
    /// 会心一击
    /// </summary>
    Crit = 1,
    /// <summary>
    /// 闪避
    /// </summary>
    Miss = 2,
    /// <summary>
    /// 暴击
    /// </summary>
    MCrit = 3,
    /// <summary>
    /// 格挡
    /// </summary>
    MMiss = 4,
    /// <summary>
    /// 光神术
    /// </summary>
    Light = 5,
    /// <summary>
    /// 黑暗术
    /// </summary>
    Dark = 6,
    /// <summary>
    /// 幻神术
    /// </summary>
    Phantom = 7,
    /// <summary>
    /// 灵神术类型
    /// </summary>
    Ignition = 8,
    /// <summary>抵挡</summary>
    Shield = 9,

    /// <summary>
    /// 反伤类型
    /// </summary>
    AntiDamage = 10,
}
