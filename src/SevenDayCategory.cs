/// <summary>
/// What a seven-day red dot (Pad_SevenDayTargetData.SevenDayRed) holds besides a target CATEGORY and
/// -1 (none): MultiRedPoint when claimable targets of several categories are found.
/// </summary>
public enum SevenDayCategory
{
    MultiRedPoint = 100,
}
