/// <summary>
/// The panels' data holders, one static per panel: each keeps what the server sent for its panel
/// while the panel itself may be closed.
/// </summary>
public class PadDataManager
{
}
