/// <summary>
/// Another player in view, as the map view messages describe it.
/// </summary>
public class RemotePlayerInfo : BaseAttrInfo
{
    public uint level;
    public uint camp;
    /// <summary>
    /// Career, 1 to 4.
    /// </summary>
    public int carr;
}
