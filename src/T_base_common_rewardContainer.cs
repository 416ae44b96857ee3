/*
 * Loads the reward-condition table from a byte stream: a version int, a record count, then that
 * many records. The rows are kept in list in file order and are also indexed in dict by REWARD_ID
 * as a string.
 */
using System.Collections.Generic;
using com.game.data.bean;
/*
 * 通用领奖条件
 */
public class T_base_common_rewardContainer
{
    private int _version;

    private List<T_base_common_reward> _list = new List<T_base_common_reward>();

    private Dictionary<string, T_base_common_reward> _dict = new Dictionary<string, T_base_common_reward>();

    public T_base_common_rewardContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int size = bytes.ReadInt();
        for (int i = 0; i < size; i++)
        {
            T_base_common_reward vo = new T_base_common_reward();
            vo.read(bytes);
            _list.Add(vo);
            // The indexer overwrites instead of throwing, so for a repeated REWARD_ID the last row
            // wins in dict while both rows stay in list. For example, REWARD_ID 7 is stored under
            // "7".
            _dict[vo.REWARD_ID.ToString()] = vo;
        }
    }

    public List<T_base_common_reward> list {
        get
        {
            return _list;
        }
    }

    public Dictionary<string, T_base_common_reward> dict {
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
