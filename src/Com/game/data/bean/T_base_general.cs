/*
 * Holds one key-value record of three strings, KEY, VALUE and DESC, read in that order from a byte
 * array. The container indexes these records by KEY.
 */
namespace com.game.data.bean
{
/// <summary>
/// T_base_general数据结构类
/// </summary>
public class T_base_general : Bean<T_base_general>
{
    private string _KEY;
    public string KEY
    {
        get { return _KEY;}
    }
    private string _VALUE;
    public string VALUE
    {
        get { return _VALUE;}
    }
    private string _DESC;
    public string DESC
    {
        get { return _DESC;}
    }

    public T_base_general()
    {
    }

    public override bool read (ByteArray paramByteArray)
    {
        _KEY = readString(paramByteArray);
        // VALUE is kept as the string that was read, with no conversion.
        _VALUE = readString(paramByteArray);
        _DESC = readString(paramByteArray);
        return true;
    }

    public override bool write (ByteArray paramByteArray)
    {
        return true;
    }
}
}
