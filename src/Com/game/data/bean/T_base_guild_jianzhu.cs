/*
 * Holds one jianzhu row of ints plus two strings, NAME and DES, read in a fixed order from a byte
 * array and exposed through get-only properties.
 */
namespace com.game.data.bean
{
/// <summary>
/// T_base_guild_jianzhu数据结构类
/// </summary>
public class T_base_guild_jianzhu : Bean<T_base_guild_jianzhu>
{
    private int _INDEX;
    public int INDEX
    {
        get { return _INDEX;}
    }
    private int _LEVEL;
    public int LEVEL
    {
        get { return _LEVEL;}
    }
    private int _TYPE;
    public int TYPE
    {
        get { return _TYPE;}
    }
    private string _NAME;
    public string NAME
    {
        get { return _NAME;}
    }
    private int _EFFECT_VALUE;
    public int EFFECT_VALUE
    {
        get { return _EFFECT_VALUE;}
    }
    private int _COST;
    public int COST
    {
        get { return _COST;}
    }
    private int _MIN_MONEY;
    public int MIN_MONEY
    {
        get { return _MIN_MONEY;}
    }
    private string _DES;
    public string DES
    {
        get { return _DES;}
    }

    public T_base_guild_jianzhu()
    {
    }

    /// <summary>
    /// The column order is three ints, NAME, three ints, then DES. Each read picks up where the
    /// last one stopped, so the order must match the stream exactly.
    /// </summary>
    public override bool read (ByteArray paramByteArray)
    {
        _INDEX = readInt(paramByteArray);
        _LEVEL = readInt(paramByteArray);
        _TYPE = readInt(paramByteArray);
        _NAME = readString(paramByteArray);
        _EFFECT_VALUE = readInt(paramByteArray);
        _COST = readInt(paramByteArray);
        _MIN_MONEY = readInt(paramByteArray);
        // DES is the last column, so the stream is left at the start of whatever follows.
        _DES = readString(paramByteArray);
        return true;
    }

    public override bool write (ByteArray paramByteArray)
    {
        return true;
    }
}
}
