/// <summary>
/// A transform as the network sends it, made from a Transform (hotfix delegate 298).
/// </summary>
public class NetworkTransform
{
}
