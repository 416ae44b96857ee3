/// <summary>
/// Kinds of tip icon on the main panel's bottom bar; tempTipIcon opens the matching panel on a click, and
/// its label key is "type_" plus the name (e.g. "type_Mail").
/// </summary>
public enum TipsIconType
{
    None = 0,
    Mail,
    Team,
    Team1,
    Yi,
    Shi,
    Bang,
    Bang1,
    Bang2,
    JiJia,
    Gai,
    Skill,
    Wu,
    Ti,
    /// <summary>
    /// 强化
    /// </summary>
    Qiang,
    /// <summary>
    /// 洗练
    /// </summary>
    Xi,
    /// <summary>
    /// 宝石
    /// </summary>
    Bao,
    Jin,
    Friend,
    Fashion,
}
