/*
 * Loads the daily task table from a byte stream: a version int, a record count, then that many
 * T_base_daily_task records. The rows are kept in list in file order and in dict under their
 * integer DAILY_TASK_ID.
 */
using System.Collections.Generic;
using com.game.data.bean;
/*
 * 日常任务表
 */
public class T_base_daily_taskContainer
{
    private int _version;

    private List<T_base_daily_task> _list = new List<T_base_daily_task>();

    private Dictionary<int, T_base_daily_task> _dict = new Dictionary<int, T_base_daily_task>();

    public T_base_daily_taskContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int size = bytes.ReadInt();
        for (int i = 0; i < size; i++)
        {
            T_base_daily_task vo = new T_base_daily_task();
            vo.read(bytes);
            _list.Add(vo);
            // Assigning through the indexer means a duplicate id replaces the earlier entry
            // instead of throwing.
            _dict[vo.DAILY_TASK_ID] = vo;
        }
    }

    public List<T_base_daily_task> list {
        get
        {
            return _list;
        }
    }

    public Dictionary<int, T_base_daily_task> dict {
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
