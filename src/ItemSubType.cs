/// <summary>
/// Item table SUB_TYPE codes (T_base_item.SUB_TYPE) the code tests by name. Sub-types are codes
/// under their TYPE (ItemType), like EquipConst's equipment sub-types.
/// </summary>
public enum ItemSubType
{
    /// <summary>
    /// 材料 under ItemType.materail
    /// </summary>
    materail = 4001,
    /// <summary>
    /// 秘境材料 under ItemType.materail
    /// </summary>
    material_mir = 4002,
    /// <summary>
    /// 普通血瓶: the potions Pad_BagData lists as drugs (ItemType.drug, 7004)
    /// </summary>
    drug_bloodRedemption = 7004,
    /// <summary>
    /// 魔血瓶; a free code beside it
    /// </summary>
    drug_magicBloodRedemption = 7005,
    /// <summary>
    /// 斧: equipment whose EFFECT_VALUE raises the skills' level (Pad_SkillData); a free
    /// equipment sub-type code beside EquipConst's
    /// </summary>
    AXE = 2600,
}
