/// <summary>
/// The gold carried by a dropped item (dropItem.gold); no field is read.
/// </summary>
public class gld
{
}
