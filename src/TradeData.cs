/// <summary>
/// Holder of the trade data (GameDataManager.tradeData); nothing reads or fills it.
/// </summary>
public class TradeData
{
}
