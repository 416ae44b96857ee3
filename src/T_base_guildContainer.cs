/*
 * Parses a version, a count and that many T_base_guild records from a byte array. The records are
 * stored in stream order and by LEVEL.
 */
using System.Collections.Generic;
using com.game.data.bean;

/// <summary>
/// T_base_guild容器类
/// </summary>
public class T_base_guildContainer
{
    private int _version;
    private List<T_base_guild> _list = new List<T_base_guild>();
    private Dictionary<string, T_base_guild> _dict = new Dictionary<string, T_base_guild>();
    public T_base_guildContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
        for(int i = 0; i < count; i++)
        {
            T_base_guild bean = new T_base_guild();
            bean.read(bytes);
            _list.Add(bean);
            
            // LEVEL becomes its decimal text, so level 3 is looked up as "3". When two rows share
            // a level, the dictionary keeps the later one.
            _dict[bean.LEVEL.ToString()] = bean;
        }
    }


    public List<T_base_guild> list
    {
        get { return _list; }
    }

    public Dictionary<string, T_base_guild> dict
    {
        get { return _dict; }
    }

    public int version
    {
        get { return _version; }
    }
}
