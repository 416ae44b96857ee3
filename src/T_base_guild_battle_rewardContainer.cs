/*
 * Parses a version, a count and that many T_base_guild_battle_reward records from one byte array.
 * Each read continues where the previous record ended.
 */
using System.Collections.Generic;
using com.game.data.bean;

/// <summary>
/// T_base_guild_battle_reward容器类
/// </summary>
public class T_base_guild_battle_rewardContainer
{
    private int _version;
    private List<T_base_guild_battle_reward> _list = new List<T_base_guild_battle_reward>();
    private Dictionary<string, T_base_guild_battle_reward> _dict = new Dictionary<string, T_base_guild_battle_reward>();
    public T_base_guild_battle_rewardContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
        for(int i = 0; i < count; i++)
        {
            T_base_guild_battle_reward bean = new T_base_guild_battle_reward();
            bean.read(bytes);
            _list.Add(bean);
            
            // Records are indexed by REWARD_ID as text, so 7 becomes "7". Rows that share a
            // REWARD_ID but differ in CAMP or POSITION collapse to the last one in the dictionary,
            // though the list keeps all of them.
            _dict[bean.REWARD_ID.ToString()] = bean;
        }
    }


    public List<T_base_guild_battle_reward> list
    {
        get { return _list; }
    }

    public Dictionary<string, T_base_guild_battle_reward> dict
    {
        get { return _dict; }
    }

    public int version
    {
        get { return _version; }
    }
}
