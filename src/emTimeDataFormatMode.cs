/// <summary>
/// How many trailing fields TimeData.ToFormatString shows (the digit argument): hh:mm:ss is 3.
/// </summary>
public static class emTimeDataFormatMode
{
    public const int emHMS = 3;
}
