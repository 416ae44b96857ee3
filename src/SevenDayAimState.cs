/// <summary>
/// State of one seven-day target (SevenDayAimData.State); a target the server has not reported is
/// NotReceive.
/// </summary>
public enum SevenDayAimState
{
    NotReceive = 0,
    CanReceive = 1,
    HasReceive = 2,
}
