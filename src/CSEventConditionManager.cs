/// <summary>
/// Event conditions raised from C#; hotfix bridges pass its EventType. No event type is named in
/// the client code.
/// </summary>
public class CSEventConditionManager
{
    public enum EventType
    {
    }
}
