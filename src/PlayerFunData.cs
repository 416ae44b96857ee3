using System.Collections.Generic;

/// <summary>
/// The player's shop purchase records (S_SHOP_BUY_LOG), read for the purchase limits.
/// </summary>
public class PlayerFunData
{
    public item_can_buy _itemCanBuyData;

    /// <summary>
    /// The count of tpid bought in the shop of currency mktp (14 bound diamonds, 15 diamonds), or -1
    /// when there is no record.
    /// </summary>
    public int GetItemLeftCanBuyCnt(int tpid, int mktp)
    {
        if (_itemCanBuyData == null)
        {
            return -1;
        }
        Dictionary<int, sell> records = null;
        switch (mktp)
        {
            case 14:
                records = _itemCanBuyData.bndsell;
                break;
            case 15:
                records = _itemCanBuyData.sell;
                break;
        }
        sell record;
        if (records != null && records.TryGetValue(tpid, out record))
        {
            return (int)record.left_cnt;
        }
        return -1;
    }
}
