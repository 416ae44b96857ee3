/// <summary>
/// Item table TYPE codes (T_base_item.TYPE).
/// </summary>
public enum ItemType
{
    /// <summary>
    /// 普通装备 (EquipConst.EquipType.EQUIP_TYPE_COMMON)
    /// </summary>
    equip = 6000,
    /// <summary>
    /// 药品: the potions and blood-pool items (Pad_BagData.GetDrug/GetBlood)
    /// </summary>
    drug = 7000,
}
