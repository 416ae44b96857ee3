using XLua;

/// <summary>
/// An item as a message carries it; itemInfo.ci/nci ("change item") list items and equipment
/// together under this type.
/// </summary>
[Hotfix]
public class BaseItemInfo
{
}
