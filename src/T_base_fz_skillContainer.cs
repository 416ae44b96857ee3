/*
 * Reads a version int and a record count from a byte array, then parses that many T_base_fz_skill
 * records in sequence. The records are listed in order and indexed by SKILL_ID.
 */
using System.Collections.Generic;
using com.game.data.bean;

/// <summary>
/// T_base_fz_skill容器类
/// </summary>
public class T_base_fz_skillContainer
{
    private int _version;
    private List<T_base_fz_skill> _list = new List<T_base_fz_skill>();
    private Dictionary<int, T_base_fz_skill> _dict = new Dictionary<int, T_base_fz_skill>();
    public T_base_fz_skillContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
        for(int i = 0; i < count; i++)
        {
            T_base_fz_skill bean = new T_base_fz_skill();
            bean.read(bytes);
            _list.Add(bean);
            
            // The key is the int itself. With two rows of SKILL_ID 1001, the list holds two and
            // the dictionary holds only the second.
            _dict[bean.SKILL_ID] = bean;
        }
    }


    public List<T_base_fz_skill> list
    {
        get { return _list; }
    }

    public Dictionary<int, T_base_fz_skill> dict
    {
        get { return _dict; }
    }

    public int version
    {
        get { return _version; }
    }
}
