/// <summary>
/// The template of an NPC (AttributeInfo.npcTemplate, set by SetNpcTemplate). The client reads
/// none of its fields.
/// </summary>
public class NpcData
{
}
