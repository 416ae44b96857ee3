/// <summary>
/// Assigns each auto-pickup item category a distinct integer code, every code a multiple of 100,
/// with members listed out of numeric order.
/// </summary>
public enum AutoPickType
{
    EQUIP_TYPE_COMMON = 6000,
    EQUIP_TYPE_MILITARY = 6100,
    EQUIP_TYPE_MAGICARRAY = 6200,
    FORTIFIED_STONE = 13000,
    PREPAID_CARD = 100,
    MALL_PROPS = 1000,
    SKILL_BOOK = 11000,
    TASK_PROPS = 15000,
    CAPITAL = 2000,
    CAPITAL_PACKAGE = 3000,
    TREASURE_BOX = 4000,
    REEL = 5000,
    DRUG = 7000,
    GEM = 12000,
    MATERIAL = 9000,
}
