/// <summary>
/// The purchase record of one shop item (S_SHOP_BUY_LOG): the item and the count bought in the
/// current limit period.
/// </summary>
public class sell
{
    public uint tpid;
    public uint left_cnt;
}
