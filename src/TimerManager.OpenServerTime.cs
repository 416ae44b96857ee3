public partial class TimerManager
{
    /// <summary>
    /// The time since the server opened (ServerOpenTime), in days, hours, minutes and seconds.
    /// </summary>
    public TimeData GetTotalOpenServerTime()
    {
        return new TimeData((int)((GetServerMilliseconds() - ServerOpenTime) / 1000));
    }
}
