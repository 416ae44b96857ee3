/*
 * Reads a version, a row count and that many skill rows from a ByteArray, keeping them in a list
 * and in a dictionary keyed by SKILL_ID as text.
 */
using System.Collections.Generic;
using com.game.data.bean;
public class T_base_bd_skillContainer{
	//内部变量
	private int _version = 0;
	private List<T_base_bd_skill> _list = new List<T_base_bd_skill>();
	//索引字典
	private Dictionary<string, T_base_bd_skill> _dict = new Dictionary<string, T_base_bd_skill>();

	// 构造
	public T_base_bd_skillContainer(ByteArray bytes)
	{
		// version
		_version = bytes.ReadInt ();
		// bean集合
		int length = bytes.ReadInt ();
		for(int i=0; i<length; i++) {
			T_base_bd_skill bean = new T_base_bd_skill();
			bean.read(bytes);
			_list.Add(bean);
			// 以下是索引字典
			string key;
			// SKILL_ID 1001 becomes the key "1001"; a repeated id overwrites the earlier entry.
			key = "" + bean.SKILL_ID + "";
			_dict[key] = bean;
		}
	}
	public List<T_base_bd_skill> list{
		get{
			return _list;
		}
	}
	public Dictionary<string, T_base_bd_skill> dict{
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
