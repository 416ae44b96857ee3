using System.Collections.Generic;

/// <summary>
/// Purchase records by item id: bndsell for the bound-diamond shop, sell for the diamond shop.
/// </summary>
public class item_can_buy
{
    public Dictionary<int, sell> bndsell;
    public Dictionary<int, sell> sell;
}
