/// <summary>
/// Which red dot CheckRedPoint refreshes: the main screen's menu icon slot (APPIcon index). The
/// equipment and the bag are both reached through the role icon (slot 16, menu 430).
/// </summary>
public static class RedPointIndex
{
    public const int ROLE_EQUIP = 16;

    public const int BAG = 16;
}
