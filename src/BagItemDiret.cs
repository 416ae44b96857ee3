/// <summary>
/// Direction in which a row of item slots is laid out (GuiBagItemTools).
/// </summary>
public enum BagItemDiret
{
}
