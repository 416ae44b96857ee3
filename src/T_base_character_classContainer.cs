/*
 * Reads a version, a row count and that many character class rows from a ByteArray into a list,
 * building no keyed index.
 */
using System.Collections.Generic;
using com.game.data.bean;
public class T_base_character_classContainer{
	//内部变量
	private int _version = 0;
	private List<T_base_character_class> _list = new List<T_base_character_class>();
	// 构造
	public T_base_character_classContainer(ByteArray bytes)
	{
		// version
		_version = bytes.ReadInt ();
		// bean集合
		int length = bytes.ReadInt ();
		// A count of zero or less leaves the list empty.
		for(int i=0; i<length; i++) {
			T_base_character_class bean = new T_base_character_class();
			bean.read(bytes);
			_list.Add(bean);
		}
	}
	public List<T_base_character_class> list{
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
