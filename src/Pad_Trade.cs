/// <summary>
/// The trade panel; only the hotfix bridge names it (the trade market itself is Pad_PlayerShop).
/// </summary>
public class Pad_Trade : PadBase
{
}
