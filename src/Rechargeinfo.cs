/// <summary>
/// One top-up product: its id, the store's product id, the price, the diamonds it gives and the
/// charge type passed to the billing SDK.
/// </summary>
public class Rechargeinfo
{
    public int id;
    public string gid;
    public float Price;
    public int ReturnYB;
    public string chargeType;
}
