/// <summary>
/// A buff's effect on movement, the BUFFEFFECTTYPE column of the buff show table.
/// </summary>
public enum eBuffEffectType
{
    /// <summary>
    /// 冲锋: idle and run take the rush actions.
    /// </summary>
    rush = 1,
    /// <summary>
    /// Half speed.
    /// </summary>
    slowDownfifty = 2,
}
