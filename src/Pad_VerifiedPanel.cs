/// <summary>
/// The identity verification panel. Only its type is named in C# (by the Lua hotfix bridge); its
/// view and behaviour come with the panel's prefab.
/// </summary>
public class Pad_VerifiedPanel : PadBase
{
}
