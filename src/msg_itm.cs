/// <summary>
/// An item in a reward list (msg_tpawds.itm, msg_cards.awd).
/// </summary>
public class msg_itm
{
}
