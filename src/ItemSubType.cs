/// <summary>
/// Item table SUB_TYPE codes (T_base_item.SUB_TYPE), numbered after their TYPE: equipment slots in
/// hundreds (100 cloth, 200 weapon), potions 7000 + n (7002 blood pool, 7004 drug), materials 8000 + n.
/// </summary>
public enum ItemSubType
{
    /// <summary>
    /// 斧: equipment whose EFFECT_VALUE adds skill levels.
    /// </summary>
    AXE = 1100,
    /// <summary>
    /// 普通血瓶
    /// </summary>
    drug_bloodRedemption = 7001,
    /// <summary>
    /// 魔血瓶
    /// </summary>
    drug_magicBloodRedemption = 7003,
    /// <summary>
    /// 材料
    /// </summary>
    materail = 8001,
    /// <summary>
    /// 秘境材料
    /// </summary>
    material_mir = 8002,
}
