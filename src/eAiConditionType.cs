/// <summary>
/// Kind of a monster AI condition (AiConditionInfo.type_). No value is named in the client: the
/// conditions come as numbers from data the server runs.
/// </summary>
public enum eAiConditionType
{
}
