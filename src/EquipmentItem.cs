/// <summary>
/// An equipment item (BagItem.Create(BagItemType.Equement)); worn ones are kept in
/// BagPacks.EquipmentPackIndexs by their PlayerBackpackID.
/// </summary>
public class EquipmentItem : BagItem
{
}
