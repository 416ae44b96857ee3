/// <summary>
/// How the local player is driven: Hand is manual control.
/// </summary>
public enum eGameAIMode
{
    Hand,
}
