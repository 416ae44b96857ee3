/*
 * Reads a version, a row count and that many buff rows from a ByteArray, keeping them in a list
 * and a dictionary keyed by BUFF_ID.
 */
using System.Collections.Generic;
using com.game.data.bean;
public class T_base_buffContainer{
	//内部变量
	private int _version = 0;
	private List<T_base_buff> _list = new List<T_base_buff>();
	//索引字典
	private Dictionary<int, T_base_buff> _dict = new Dictionary<int, T_base_buff>();

	// 构造
	public T_base_buffContainer(ByteArray bytes)
	{
		// version
		_version = bytes.ReadInt ();
		// bean集合
		int length = bytes.ReadInt ();
		// The dictionary is filled by indexer assignment, so a repeated BUFF_ID keeps the last
		// row.
		for(int i=0; i<length; i++) {
			T_base_buff bean = new T_base_buff();
			bean.read(bytes);
			_list.Add(bean);
			// 以下是索引字典
			
            _dict[bean.BUFF_ID] = bean;
		}
	}
	public List<T_base_buff> list{
		get{
			return _list;
		}
	}
	public Dictionary<int, T_base_buff> dict{
		get{
			return _dict;
		}
	}
	public int version{
	
		get{
			return _version;
		}
	}
}
