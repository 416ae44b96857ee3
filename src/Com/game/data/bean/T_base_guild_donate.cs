/*
 * Holds one donation row of five ints, read in a fixed order from a byte array. The container keys
 * these rows by TYPE as a string, so each TYPE maps to one row in its dictionary.
 */
namespace com.game.data.bean
{
/// <summary>
/// T_base_guild_donate数据结构类
/// </summary>
public class T_base_guild_donate : Bean<T_base_guild_donate>
{
    private int _TYPE;
    public int TYPE
    {
        get { return _TYPE;}
    }
    private int _ONCE_VALUE;
    public int ONCE_VALUE
    {
        get { return _ONCE_VALUE;}
    }
    private int _DONATE;
    public int DONATE
    {
        get { return _DONATE;}
    }
    private int _ITEM_ID;
    public int ITEM_ID
    {
        get { return _ITEM_ID;}
    }
    private int _MAX_NUM;
    public int MAX_NUM
    {
        get { return _MAX_NUM;}
    }

    public T_base_guild_donate()
    {
    }

    public override bool read (ByteArray paramByteArray)
    {
        // TYPE comes first in the stream and is the lookup key.
        _TYPE = readInt(paramByteArray);
        _ONCE_VALUE = readInt(paramByteArray);
        _DONATE = readInt(paramByteArray);
        _ITEM_ID = readInt(paramByteArray);
        _MAX_NUM = readInt(paramByteArray);
        return true;
    }

    public override bool write (ByteArray paramByteArray)
    {
        return true;
    }
}
}
