using XLua;

/// <summary>
/// A plain (non-equipment) item in itemInfo.itm and a drop's itm.
/// </summary>
[Hotfix]
public class ItemInfo : BaseItemInfo
{
}
