/// <summary>
/// Where on a character an effect is bound (hotfix bridges pass it). No value is named in the client code.
/// </summary>
public enum BindPointType
{
}
