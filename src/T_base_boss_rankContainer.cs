/*
 * Reads a version, a row count and that many boss rank rows from a ByteArray into a list; it
 * builds no keyed index.
 */
using System.Collections.Generic;
using com.game.data.bean;
public class T_base_boss_rankContainer{
	//内部变量
	private int _version = 0;
	private List<T_base_boss_rank> _list = new List<T_base_boss_rank>();
	// 构造
	public T_base_boss_rankContainer(ByteArray bytes)
	{
		// version
		_version = bytes.ReadInt ();
		// bean集合
		int length = bytes.ReadInt ();
		for(int i=0; i<length; i++) {
			T_base_boss_rank bean = new T_base_boss_rank();
			bean.read(bytes);
			_list.Add(bean);
		}
	}
	/// <summary>
	/// Returns the live list itself, not a copy.
	/// </summary>
	public List<T_base_boss_rank> list{
		get{
			return _list;
		}
	}
	public int version{
	
		get{
			return _version;
		}
	}
}
