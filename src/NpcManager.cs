using System.Collections.Generic;
using Com.Message;
using UnityEngine;

/// <summary>
/// The NPCs the server controls: the ones it adds (a treasure dig's reward NPC) and the states
/// it sends for the escort (JiaoFei) and instance NPCs, by npc id.
/// </summary>
public class NpcManager : MonoBehaviour
{
    public static NpcManager Instance;

    public List<int> ServerNpcs = new List<int>();
    public Dictionary<int, int> NpcStates = new Dictionary<int, int>();

    void Awake()
    {
        Instance = this;
    }

    public void AddServerNpc(int npcId)
    {
        if (!ServerNpcs.Contains(npcId))
        {
            ServerNpcs.Add(npcId);
        }
    }

    public void SetJiaoFeiNpcState(obretix_wwS_JIAOFEI_NPC_STATE msg)
    {
        SetStates(msg.NpcStateList);
    }

    public void SetInstanceNpcState(obretix_wwS_INSTANCE_NPC_STATE msg)
    {
        SetStates(msg.NpcStateList);
    }

    void SetStates(IEnumerable<NPCState> states)
    {
        foreach (NPCState state in states)
        {
            NpcStates[state.NpcID] = state.State;
        }
    }
}
