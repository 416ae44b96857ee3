/// <summary>
/// Kind of head text (hotfix bridges of the head text display pass it). No value is named in the client code.
/// </summary>
public enum HeadWordsUsage
{
}
