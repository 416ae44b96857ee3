/// <summary>
/// A piece of equipment in a reward list (msg_tpawds.eqp).
/// </summary>
public class msg_eqp
{
}
