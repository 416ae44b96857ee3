/*
 * Loads the dungeon table from a byte stream: a version int, a record count, then that many
 * T_base_dungeon records. The rows are kept in list in file order and are looked up by DUNGEON_ID
 * through Dict.
 */
using System.Collections.Generic;
using com.game.data.bean;
/*
 * 副本
 */
public class T_base_dungeonContainer
{
    private int _version;

    private List<T_base_dungeon> _list = new List<T_base_dungeon>();

    private Dictionary<int, T_base_dungeon> _dic = new Dictionary<int, T_base_dungeon>();

    public T_base_dungeonContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int size = bytes.ReadInt();
        for (int i = 0; i < size; i++)
        {
            T_base_dungeon vo = new T_base_dungeon();
            vo.read(bytes);
            _list.Add(vo);
            // Dictionary.Add throws on a repeated DUNGEON_ID, so a duplicate id ends the
            // constructor with an exception instead of overwriting.
            _dic.Add(vo.DUNGEON_ID, vo);
        }
    }

    public List<T_base_dungeon> list {
        get
        {
            return _list;
        }
    }

    public Dictionary<int, T_base_dungeon> Dict
    {
        get
        {
            return _dic;
        }
    }

    public int version
    {
        get
        {
            return _version;
        }
    }
}
