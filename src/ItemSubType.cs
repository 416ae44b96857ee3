/// <summary>
/// Item sub-types (T_base_item.SUB_TYPE) the auto-pickup and auto-potion settings look for: the
/// potions of ItemType.drug (7002 the red blood vials, as Pad_BagData.GetBlood takes them, 7003
/// the mana ones) and the two kinds of material.
/// </summary>
public enum ItemSubType
{
    drug_bloodRedemption = 7002,
    drug_magicBloodRedemption = 7003,
    materail = 5001,
    material_mir = 5002,
}
