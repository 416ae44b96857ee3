/*
 * Loads the daily task reward table from a byte stream: a version int, a record count, then that
 * many records. The rows are kept in list in file order and in dict under a key built from two
 * fields.
 */
using System.Collections.Generic;
using com.game.data.bean;
/*
 * 日常任务奖励表
 */
public class T_base_daily_task_rewardContainer
{
    private int _version;

    private List<T_base_daily_task_reward> _list = new List<T_base_daily_task_reward>();

    private Dictionary<string, T_base_daily_task_reward> _dict = new Dictionary<string, T_base_daily_task_reward>();

    public T_base_daily_task_rewardContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int size = bytes.ReadInt();
        for (int i = 0; i < size; i++)
        {
            T_base_daily_task_reward vo = new T_base_daily_task_reward();
            vo.read(bytes);
            _list.Add(vo);
            // The key joins DAILY_TASK_ID and STAR with an underscore, so id 101 with star 3 is
            // stored under "101_3". A repeated pair overwrites the earlier row.
            _dict[vo.DAILY_TASK_ID.ToString() + "_" + vo.STAR.ToString()] = vo;
        }
    }

    public List<T_base_daily_task_reward> list {
        get
        {
            return _list;
        }
    }

    public Dictionary<string, T_base_daily_task_reward> dict {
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
