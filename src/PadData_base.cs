/// <summary>
/// Base of the panels' data holders (PadDataManager._xxxData). Each holder keeps what the server
/// sent for its panel; CheckPadRed tells whether the panel's main-screen icon shows a red dot.
/// </summary>
public class PadData_base
{
    /// <summary>
    /// False here: a holder without anything to claim shows no red dot.
    /// </summary>
    public virtual bool CheckPadRed()
    {
        return false;
    }
}
