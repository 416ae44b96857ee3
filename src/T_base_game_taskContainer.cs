/*
 * Parses a version, a count and that many T_base_game_task records from one byte array. The
 * records are exposed as an ordered list and an int-keyed dictionary.
 */
using System.Collections.Generic;
using com.game.data.bean;

/// <summary>
/// T_base_game_task容器类
/// </summary>
public class T_base_game_taskContainer
{
    private int _version;
    private List<T_base_game_task> _list = new List<T_base_game_task>();
    private Dictionary<int, T_base_game_task> _dict = new Dictionary<int, T_base_game_task>();
    public T_base_game_taskContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        // A count of zero or less skips the loop and leaves both collections empty.
        int count = bytes.ReadInt();
        for(int i = 0; i < count; i++)
        {
            T_base_game_task bean = new T_base_game_task();
            bean.read(bytes);
            _list.Add(bean);
            
            // A later duplicate GAME_TASK_ID replaces the earlier one here, though the list keeps
            // both.
            _dict[bean.GAME_TASK_ID] = bean;
        }
    }


    public List<T_base_game_task> list
    {
        get { return _list; }
    }

    public Dictionary<int, T_base_game_task> dict
    {
        get { return _dict; }
    }

    public int version
    {
        get { return _version; }
    }
}
