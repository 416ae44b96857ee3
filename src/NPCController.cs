using UnityEngine;

/// <summary>
/// An NPC standing in the scene (scripts look one up by its npc id).
/// </summary>
public class NPCController : MonoBehaviour
{
}
