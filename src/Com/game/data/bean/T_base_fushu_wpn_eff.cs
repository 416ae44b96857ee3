/*
 * Holds one record of two strings that read fills from a byte array. The get-only properties
 * expose them, and nothing else sets them.
 */
namespace com.game.data.bean
{
/// <summary>
/// T_base_fushu_wpn_eff数据结构类
/// </summary>
public class T_base_fushu_wpn_eff : Bean<T_base_fushu_wpn_eff>
{
    private string _ID;
    public string ID
    {
        get { return _ID;}
    }
    private string _PARTICLE;
    public string PARTICLE
    {
        get { return _PARTICLE;}
    }

    public T_base_fushu_wpn_eff()
    {
    }

    public override bool read (ByteArray paramByteArray)
    {
        // ID must be read before PARTICLE because the stream carries no field tags.
        _ID = readString(paramByteArray);
        _PARTICLE = readString(paramByteArray);
        return true;
    }

    public override bool write (ByteArray paramByteArray)
    {
        return true;
    }
}
}
