/// <summary>
/// Bag item class a check is made against (a list of them, DelegateBridge.4). No value is named by
/// the code.
/// </summary>
public enum eBagItemClassifyType
{
}
