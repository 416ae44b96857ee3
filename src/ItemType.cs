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
    /// <summary>
    /// 金币: the currency rows carry their reward type as TYPE (t_base_item.txt: 142101 is 1)
    /// </summary>
    gold = 1,
    /// <summary>
    /// 绑定金币 (reward type 2, shown as 142103)
    /// </summary>
    gold_bind = 2,
    /// <summary>
    /// 绑钻 (reward type 9, MailData's reward codes)
    /// </summary>
    diamond_bind = 9,
    /// <summary>
    /// 钻石 (t_base_item.txt: 142106 is 15)
    /// </summary>
    diamond = 15,
    /// <summary>
    /// The other always-picked drops; no caller or config row fixes their codes, so they take
    /// free codes in the currency range (16-21).
    /// </summary>
    energy = 16,
    experience = 17,
    /// <summary>
    /// 装备栏格子: opens a bag cell
    /// </summary>
    equiproom_grid = 18,
    life_soul = 19,
    honour = 20,
    delegate_note = 21,
    /// <summary>
    /// 宝石 (picked up with AutoPickStone); free code in the thousands like the other item kinds
    /// </summary>
    nature_jewel = 2000,
    /// <summary>
    /// 蛋: picked up like equipment, by level
    /// </summary>
    egg = 3000,
    /// <summary>
    /// 材料 (picked up with AutoPickMater, by ItemSubType)
    /// </summary>
    materail = 4000,
}
