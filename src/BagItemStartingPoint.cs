/// <summary>
/// Where a row of item slots starts from its parent (GuiBagItemTools).
/// </summary>
public enum BagItemStartingPoint
{
}
