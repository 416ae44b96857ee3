/// <summary>
/// Fighter property ids (T_base_fighter_property keys), the keys of PartnerData.PartnerAttributDic.
/// Constants, not an enum, because they index a Dictionary&lt;int, float&gt;.
/// </summary>
public class FighterProperty
{
    /// <summary>
    /// 生命
    /// </summary>
    public const int MaxHP = 1;
    /// <summary>
    /// 物攻
    /// </summary>
    public const int AP = 3;
    /// <summary>
    /// 物防
    /// </summary>
    public const int DP = 4;
    /// <summary>
    /// 法攻
    /// </summary>
    public const int MP = 5;
    /// <summary>
    /// 法防
    /// </summary>
    public const int MDP = 6;
    /// <summary>
    /// 命中
    /// </summary>
    public const int HIT = 7;
    /// <summary>
    /// 闪避
    /// </summary>
    public const int DODGE = 8;
    /// <summary>
    /// 暴击率
    /// </summary>
    public const int CIRT = 12;
    /// <summary>
    /// 韧性, shown as the spell crit of a partner
    /// </summary>
    public const int MCIRT = 14;
}
