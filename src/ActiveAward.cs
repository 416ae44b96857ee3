/// <summary>
/// One activity-points chest (common reward rows of type 10): the points it needs and the item it
/// gives.
/// </summary>
public class ActiveAward
{
    public int requireMent;
    public BagItem item;
}
