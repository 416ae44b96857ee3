/// <summary>
/// Shared codes of the partner module.
/// </summary>
public class AllEnum
{
    /// <summary>
    /// Item table TYPE codes (T_base_item.TYPE) of partners and soul elements.
    /// </summary>
    public enum ItemType
    {
        /// <summary>
        /// 普通装备 with sub-type EQUIP_SUBTYPE_PET: a partner
        /// </summary>
        TYPE_EQUIPMENT_PARTNER = 6000,
        /// <summary>
        /// 法器 with sub-type EQUIP_SUBTYPE_PET: a partner
        /// </summary>
        TYPE_MAGIC_PARTNER = 6200,
        /// <summary>
        /// 法器 with a soul-array sub-type (EQUIP_SUBTYPE_QINGLONG...XUANWU): an element
        /// </summary>
        TYPE_MAGIC_ELEMENT = 6200,
    }

    /// <summary>
    /// Partner attribute ids (PartnerData.PartnerAttributDic keys).
    /// </summary>
    public enum PartnerAttribute
    {
        /// <summary>
        /// 生命
        /// </summary>
        HP = 1,
    }
}
