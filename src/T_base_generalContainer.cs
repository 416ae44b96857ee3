/*
 * Parses a version, a count and that many T_base_general records from a byte array. The records
 * are listed in order and indexed by their KEY string.
 */
using System.Collections.Generic;
using com.game.data.bean;

/// <summary>
/// T_base_general容器类
/// </summary>
public class T_base_generalContainer
{
    private int _version;
    private List<T_base_general> _list = new List<T_base_general>();
    private Dictionary<string, T_base_general> _dict = new Dictionary<string, T_base_general>();
    public T_base_generalContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
        for(int i = 0; i < count; i++)
        {
            T_base_general bean = new T_base_general();
            bean.read(bytes);
            _list.Add(bean);
            
            // KEY is used unchanged, so lookups are case-sensitive under the default comparer, and
            // a repeated KEY keeps the last row.
            _dict[bean.KEY] = bean;
        }
    }


    public List<T_base_general> list
    {
        get { return _list; }
    }

    public int version
    {
        get { return _version; }
    }
    public Dictionary<string, T_base_general> dict
    {
        get { return _dict; }
    }
}
