using com.game.data.bean;
using UnityEngine;

/// <summary>
/// The NPC dialog's dungeon list: the instance the player picked is the one the team leader
/// enters once everyone confirmed (npc_type4).
/// </summary>
public class npc_type3 : MonoBehaviour
{
    public T_base_instance SelectedInstance;
}
