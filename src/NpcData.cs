/// <summary>
/// Template of an NPC, kept by AttributeInfo.SetNpcTemplate.
/// </summary>
public class NpcData
{
}
