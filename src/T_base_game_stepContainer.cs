/*
 * Reads a version and a count, then that many T_base_game_step records from the same byte array.
 * The records are stored in order and by STEP_ID.
 */
using System.Collections.Generic;
using com.game.data.bean;

/// <summary>
/// T_base_game_step容器类
/// </summary>
public class T_base_game_stepContainer
{
    private int _version;
    private List<T_base_game_step> _list = new List<T_base_game_step>();
    private Dictionary<string, T_base_game_step> _dict = new Dictionary<string, T_base_game_step>();
    public T_base_game_stepContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
        for(int i = 0; i < count; i++)
        {
            T_base_game_step bean = new T_base_game_step();
            bean.read(bytes);
            _list.Add(bean);
            
            // The int key is stored as text, so STEP_ID 12 is found under "12", not 12 or "012"; a
            // repeated id overwrites.
            _dict[bean.STEP_ID.ToString()] = bean;
        }
    }


    public List<T_base_game_step> list
    {
        get { return _list; }
    }

    public Dictionary<string, T_base_game_step> dict
    {
        get { return _dict; }
    }

    public int version
    {
        get { return _version; }
    }
}
