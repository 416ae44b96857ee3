/// <summary>
/// Level resource information (hotfix delegate 702).
/// </summary>
public class LvlResInfo
{
}
