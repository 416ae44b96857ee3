using com.game.data.bean;

/// <summary>
/// NPC look-ups over the NPC table.
/// </summary>
public class Pad_NpcData : PadData_base
{
    /// <summary>
    /// The copy-entrance NPC (TYPE 2) whose level range (MIN_LVL..MAX_LVL) holds level: the under
    /// palace the player is sent to. Its NPC_ID as a string, empty when none fits.
    /// </summary>
    public string GetUnderPalaceID(uint level)
    {
        foreach (T_base_npc npc in LoadConfigManager.NpcContainer.list)
        {
            if (npc.TYPE == 2 && npc.MIN_LVL <= level && level <= npc.MAX_LVL)
            {
                return npc.NPC_ID.ToString();
            }
        }
        return string.Empty;
    }
}
