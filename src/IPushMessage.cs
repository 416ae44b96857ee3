/// <summary>
/// A push message, made from its type (hotfix delegate 759).
/// </summary>
public interface IPushMessage
{
}
