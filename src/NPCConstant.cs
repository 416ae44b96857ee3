/// <summary>
/// Named integer NPC IDs kept as compile-time constants.
/// </summary>
public class NPCConstant
{
	public const int NPC_100014 = 100014;

	public const int NPC_101002 = 101002;

	public const int NPC_101034 = 101034;
}
