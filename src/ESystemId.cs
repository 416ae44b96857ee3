/// <summary>
/// Shop rows (T_base_shop.SHOP_ID) the game buys from by id: the partner experience packs of the
/// partner level-up window, from ShopConstant.ShopExperiencePet on.
/// </summary>
public enum ESystemId
{
    SmallExpPack = 202,
    MediumExpPack = 203,
    LargeExpPack = 204,
}
