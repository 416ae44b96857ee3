/// <summary>
/// One pushed message as read from received bytes (hotfix delegate 758 returns an array of them).
/// </summary>
public class PushMesInfor
{
}
