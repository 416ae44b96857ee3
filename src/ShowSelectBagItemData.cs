/// <summary>
/// What a star-spirit slot shows (Pad_StarEquipData.GetStarSpritItemID): the spirit's item and level
/// and its property text; itemid 0 for an unknown spirit.
/// </summary>
public class ShowSelectBagItemData
{
    public int itemid;
    public int level;
    public string additon;
}
