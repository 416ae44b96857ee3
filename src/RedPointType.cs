/// <summary>
/// Red-dot indexes passed to the main panel's CheckRedPoint; a panel's index is its icon slot
/// (APPIcon) on the main panel.
/// </summary>
public class RedPointType
{
    public const int Pad_SevenDayTarget = 17;
}
