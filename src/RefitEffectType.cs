/// <summary>
/// Kind of warning effect of a refit (hotfix bridges pass it). No value is named in the client code.
/// </summary>
public enum RefitEffectType
{
}
