/*
 * Reads a version, a row count and that many buff display rows from a ByteArray, keeping them in a
 * list and a dictionary keyed by BUFFID.
 */
using System.Collections.Generic;
using com.game.data.bean;
public class T_base_buff_showContainer{
	//内部变量
	private int _version = 0;
	private List<T_base_buff_show> _list = new List<T_base_buff_show>();
    private Dictionary<int, T_base_buff_show> _dict = new Dictionary<int, T_base_buff_show>();
    // 构造
    public T_base_buff_showContainer(ByteArray bytes)
    {
        // version
        _version = bytes.ReadInt();
        // bean集合
        int length = bytes.ReadInt();
        // A repeated BUFFID overwrites the earlier dictionary entry, so only the last such row is
        // found by id.
        for (int i = 0; i < length; i++)
        {
            T_base_buff_show bean = new T_base_buff_show();
            bean.read(bytes);
            _list.Add(bean);
            // 以下是索引字典

			_dict[bean.BUFFID] = bean;
        }
    }
    public List<T_base_buff_show> list
    {
        get
        {
            return _list;
        }
    }

	public Dictionary<int, T_base_buff_show> dict
	{
		get
		{
			return _dict;
		}
	}

    /// <summary>
    /// Checks the key before indexing, so an unknown id returns null instead of throwing.
    /// </summary>
    public T_base_buff_show GetBuffShow(int id)
    {
        if (dict.ContainsKey(id))
        {
            return dict[id];
        }
        return null;
    }

	public int version{
	
		get{
			return _version;
		}
	}
}
