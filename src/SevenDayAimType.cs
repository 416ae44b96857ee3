/// <summary>
/// Seven-day target TYPE codes (T_base_sevendayaim.TYPE) the code treats apart.
/// </summary>
public enum SevenDayAimType
{
    /// <summary>
    /// Tower floor reached: the last REQUIRE_VALUE field is a tower (jct) row.
    /// </summary>
    MASTER = 1,
    /// <summary>
    /// Currency amount: progress and target show divided by seven.
    /// </summary>
    CURRENCY = 2,
}
