/// <summary>
/// Hit points (hp) and shield (hd, 护盾) of a fighter as the server last sent them, with their
/// maxima. AttributeInfo pushes them into the fighter's Health.
/// </summary>
public class BaseAttrInfo
{
    public int hp;
    public int max_hp;
    public int hd;
    public int max_hd;
}
