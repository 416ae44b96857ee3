/// <summary>
/// The data of one NPC in the scene: its npc id (table row) and its state from the server.
/// </summary>
public class NPCInfo
{
}
