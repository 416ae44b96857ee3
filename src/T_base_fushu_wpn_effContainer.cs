/*
 * Parses a version int, a record count and that many T_base_fushu_wpn_eff records from one byte
 * array. The records are kept in stream order in a list and indexed by ID in a dictionary.
 */
using System.Collections.Generic;
using com.game.data.bean;

/// <summary>
/// T_base_fushu_wpn_eff容器类
/// </summary>
public class T_base_fushu_wpn_effContainer
{
    private int _version;
    private List<T_base_fushu_wpn_eff> _list = new List<T_base_fushu_wpn_eff>();
    private Dictionary<string, T_base_fushu_wpn_eff> _dict = new Dictionary<string, T_base_fushu_wpn_eff>();
    public T_base_fushu_wpn_effContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
        for(int i = 0; i < count; i++)
        {
            T_base_fushu_wpn_eff bean = new T_base_fushu_wpn_eff();
            bean.read(bytes);
            _list.Add(bean);
            
            // This uses assignment, not Add, so a repeated ID replaces the earlier dictionary
            // entry while the list keeps both.
            _dict[bean.ID.ToString()] = bean;
        }
    }


    public List<T_base_fushu_wpn_eff> list
    {
        get { return _list; }
    }

    public Dictionary<string, T_base_fushu_wpn_eff> dict
    {
        get { return _dict; }
    }

    public int version
    {
        get { return _version; }
    }
}
