/// <summary>
/// Where an item shown in a GuiBagItem is: Bag for the player's bag, Body for worn equipment, Other for
/// another player's equipment, None for an item shown only for its information (rewards, costs, forge slots).
/// </summary>
public enum PositionType
{
    None = 0,
    /// <summary>
    /// 背包
    /// </summary>
    Bag = 1,
    /// <summary>
    /// 身上
    /// </summary>
    Body = 2,
    /// <summary>
    /// 其他玩家
    /// </summary>
    Other = 3,
}
