/*
 * Reads a version, a row count and that many constant rows from a ByteArray, keeping them in a
 * list and a dictionary keyed by KEY as text.
 */
using System.Collections.Generic;
using com.game.data.bean;
public class T_base_common_constantContainer{
	//内部变量
	private int _version = 0;
	private List<T_base_common_constant> _list = new List<T_base_common_constant>();
	//索引字典
	private Dictionary<string, T_base_common_constant> _dict = new Dictionary<string, T_base_common_constant>();

	// 构造
	public T_base_common_constantContainer(ByteArray bytes)
	{
		// version
		_version = bytes.ReadInt ();
		// bean集合
		int length = bytes.ReadInt ();
		for(int i=0; i<length; i++) {
			T_base_common_constant bean = new T_base_common_constant();
			bean.read(bytes);
			_list.Add(bean);
			// 以下是索引字典
			string key;
			// KEY 5 becomes "5", so lookups must pass the number as a string; a repeated KEY keeps
			// the last row.
			key = "" + bean.KEY + "";
			_dict[key] = bean;
		}
	}
	public List<T_base_common_constant> list{
		get{
			return _list;
		}
	}
	public Dictionary<string, T_base_common_constant> dict{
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
