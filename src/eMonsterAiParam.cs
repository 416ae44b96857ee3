/// <summary>
/// First parameter of a monster AI condition (AiConditionInfo.param1_). No value is named in the
/// client: the conditions come as numbers from data the server runs.
/// </summary>
public enum eMonsterAiParam
{
}
