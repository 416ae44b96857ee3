/*
 * Loads the delayed damage display table from a byte stream: a version int, a record count, then
 * that many T_base_delaydamageshow records. The rows are kept in list in file order and in dic by
 * SKILLID, where a repeated SKILLID keeps the last row.
 */
using System.Collections.Generic;
using com.game.data.bean;

public class T_base_delaydamageshowContainer
{
    private int _version;

    private List<T_base_delaydamageshow> _list = new List<T_base_delaydamageshow>();

    private Dictionary<int, T_base_delaydamageshow> _dic = new Dictionary<int, T_base_delaydamageshow>();

    public T_base_delaydamageshowContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int size = bytes.ReadInt();
        for (int i = 0; i < size; i++)
        {
            T_base_delaydamageshow vo = new T_base_delaydamageshow();
            vo.read(bytes);
            _list.Add(vo);
            _dic[vo.SKILLID] = vo;
        }
    }

    public List<T_base_delaydamageshow> list {
        get
        {
            return _list;
        }
    }

    public Dictionary<int, T_base_delaydamageshow> dic {
        get
        {
            return _dic;
        }
    }

    /// <summary>
    /// GetDamageShow returns null for a skill id with no row, so callers must check for null before
    /// using the result.
    /// </summary>
    public T_base_delaydamageshow GetDamageShow(int id)
    {
        if(dic.ContainsKey(id))
        {
            return dic[id];
        }
        return null;
    }

    public int version
    {
        get
        {
            return _version;
        }
    }
}
