namespace Gamelogic
{
    /// <summary>
    /// Exchange shop kinds (T_base_exchange_shop.TYPE): Shop_Money2Item sells items for gold, the
    /// kind Pad_SystemSetData.CheckMoney prices in gold.
    /// </summary>
    public enum ShopType
    {
        Shop_Money2Item = 1,
    }
}
