/*
 * Loads every T_base_baohu_exp row from a ByteArray in its constructor: a version integer, a row
 * count, then that many rows read back to back.
 */
using System.Collections.Generic;
using com.game.data.bean;
public class T_base_baohu_expContainer{
	//内部变量
	private int _version = 0;
	private List<T_base_baohu_exp> _list = new List<T_base_baohu_exp>();
	// 构造
	public T_base_baohu_expContainer(ByteArray bytes)
	{
		// version
		_version = bytes.ReadInt ();
		// bean集合
		int length = bytes.ReadInt ();
		// A count of zero or less leaves the list empty.
		for(int i=0; i<length; i++) {
			T_base_baohu_exp bean = new T_base_baohu_exp();
			bean.read(bytes);
			_list.Add(bean);
		}
	}
	public List<T_base_baohu_exp> list{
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
