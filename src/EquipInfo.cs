using XLua;

/// <summary>
/// A piece of equipment in itemInfo.eqp, a drop's eqp and msg_richmanlog.eqp.
/// </summary>
[Hotfix]
public class EquipInfo : BaseItemInfo
{
}
