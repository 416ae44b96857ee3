/// <summary>
/// One entry of a reward string: item id, count, and whether the item comes bound.
/// </summary>
public class ItemInfoData
{
    public int Id;

    public int Num;

    public bool IsBnd;
}
