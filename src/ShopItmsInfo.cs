using com.game.data.bean;

/// <summary>
/// One shop entry as a shopItem shows it: the item (tpid) and its shop row, the prices in bound and
/// plain diamonds, bndyb above 0 when it sells for bound diamonds, the day and week purchase limits
/// (0 for none) and the corner badge (1 recommended, 2 hot).
/// </summary>
public class ShopItmsInfo
{
    public uint tpid;
    public T_base_shop BASE_SHOP;
    public uint BIND_DIAMOND;
    public uint DIAMOND;
    public uint bndyb;
    public uint daycanbuy;
    public uint weekcanbuy;
    public uint showeff;
}
