/*
 * Parses a version, a count and that many T_base_guild_config records from a byte array. The
 * records are listed in order and indexed by OPEN_LEVEL text.
 */
using System.Collections.Generic;
using com.game.data.bean;

/// <summary>
/// T_base_guild_config容器类
/// </summary>
public class T_base_guild_configContainer
{
    private int _version;
    private List<T_base_guild_config> _list = new List<T_base_guild_config>();
    private Dictionary<string, T_base_guild_config> _dict = new Dictionary<string, T_base_guild_config>();
    public T_base_guild_configContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
        for(int i = 0; i < count; i++)
        {
            T_base_guild_config bean = new T_base_guild_config();
            bean.read(bytes);
            _list.Add(bean);
            
            // Several records with OPEN_LEVEL 10 all land under "10", so only the last one
            // survives in the dictionary. Iterate the list to see every record.
            _dict[bean.OPEN_LEVEL.ToString()] = bean;
        }
    }


    public List<T_base_guild_config> list
    {
        get { return _list; }
    }

    public Dictionary<string, T_base_guild_config> dict
    {
        get { return _dict; }
    }

    public int version
    {
        get { return _version; }
    }
}
