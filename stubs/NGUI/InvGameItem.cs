// Stand-in for NGUI's inventory example: InvGameItem, the item an item slot shows; only named as a type.
public class InvGameItem
{
}
