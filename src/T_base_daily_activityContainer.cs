/*
 * Loads the daily activity table from a byte stream: a version int, a record count, then that many
 * records. The rows are kept in list in file order and indexed in dict by ACTIVITY_ID as a string.
 */
using System.Collections.Generic;
using com.game.data.bean;
/*
 * 日常活动
 */
public class T_base_daily_activityContainer
{
    private int _version;

    private List<T_base_daily_activity> _list = new List<T_base_daily_activity>();

    private Dictionary<string, T_base_daily_activity> _dict = new Dictionary<string, T_base_daily_activity>();

    public T_base_daily_activityContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int size = bytes.ReadInt();
        for (int i = 0; i < size; i++)
        {
            T_base_daily_activity vo = new T_base_daily_activity();
            vo.read(bytes);
            _list.Add(vo);
            // The indexer overwrites rather than throwing, so a repeated ACTIVITY_ID keeps only
            // the last row in dict.
            _dict[vo.ACTIVITY_ID.ToString()] = vo;
        }
    }

    public List<T_base_daily_activity> list {
        get
        {
            return _list;
        }
    }

    public Dictionary<string, T_base_daily_activity> dict {
        get
        {
            return _dict;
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
