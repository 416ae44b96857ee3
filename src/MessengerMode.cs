/// <summary>
/// How an event is sent through the messenger; passed with the event type to the messenger's
/// static calls (hotfix delegates 720/721). No value is named by the code.
/// </summary>
public enum MessengerMode
{
}
