/*
 * Pairs a partner's backpack slot id with its item id, and the constructor stores both values.
 */
using XLua;

[Hotfix]
public class PartnerMagicElement
{
    /// <summary>
    /// 玩家伙伴BackpackID
    /// </summary>
    public int PlayerBackpackID;

    /// <summary>
    /// 伙伴道具ID
    /// </summary>
    public int ItemID;

    private static XLua.__Gen_Hotfix_Delegate15 _c__Hitfix0_ctor;
    public PartnerMagicElement(int backpackID, int itemID)
    {
        // The fields are assigned after the delegate call, so the given values end up stored
        // either way.
        if (_c__Hitfix0_ctor != null) { _c__Hitfix0_ctor(this,backpackID,itemID); }
        PlayerBackpackID = backpackID;
        ItemID = itemID;
    }
}
