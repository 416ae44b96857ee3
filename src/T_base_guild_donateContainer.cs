/*
 * Parses a version, a count and that many T_base_guild_donate records from a byte array. The
 * records are listed in order and indexed by TYPE.
 */
using System.Collections.Generic;
using com.game.data.bean;

/// <summary>
/// T_base_guild_donate容器类
/// </summary>
public class T_base_guild_donateContainer
{
    private int _version;
    private List<T_base_guild_donate> _list = new List<T_base_guild_donate>();
    private Dictionary<string, T_base_guild_donate> _dict = new Dictionary<string, T_base_guild_donate>();
    public T_base_guild_donateContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
        for(int i = 0; i < count; i++)
        {
            T_base_guild_donate bean = new T_base_guild_donate();
            bean.read(bytes);
            _list.Add(bean);
            
            // TYPE 2 is stored under "2". The getters below hand out these same collections, so
            // any change a caller makes is seen by every other holder of this container.
            _dict[bean.TYPE.ToString()] = bean;
        }
    }


    public List<T_base_guild_donate> list
    {
        get { return _list; }
    }

    public Dictionary<string, T_base_guild_donate> dict
    {
        get { return _dict; }
    }

    public int version
    {
        get { return _version; }
    }
}
