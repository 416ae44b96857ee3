/*
 * Reads a version, a row count and that many rows from a ByteArray into a list, building no keyed
 * index.
 */
using System.Collections.Generic;
using com.game.data.bean;
public class T_base_chuanContainer{
	//内部变量
	private int _version = 0;
	private List<T_base_chuan> _list = new List<T_base_chuan>();
	// 构造
	public T_base_chuanContainer(ByteArray bytes)
	{
		// version
		_version = bytes.ReadInt ();
		// bean集合
		int length = bytes.ReadInt ();
		for(int i=0; i<length; i++) {
			T_base_chuan bean = new T_base_chuan();
			bean.read(bytes);
			_list.Add(bean);
		}
	}
	/// <summary>
	/// Returns the list itself rather than a copy.
	/// </summary>
	public List<T_base_chuan> list{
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
