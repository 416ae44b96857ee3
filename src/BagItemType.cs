/// <summary>
/// Kind of item object BagItem.Create makes: Equement gives an EquipmentItem, the others a plain BagItem.
/// </summary>
public enum BagItemType
{
    NONE_BAG_TYPE = 0,
    /// <summary>
    /// 普通道具
    /// </summary>
    Generic = 1,
    /// <summary>
    /// 装备
    /// </summary>
    Equement = 2,
}
