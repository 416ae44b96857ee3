/*
 * Reads a version, a row count and then that many rows from a ByteArray, keeping them in a list
 * and in a dictionary keyed by ID and LEVEL.
 */
using System.Collections.Generic;
using com.game.data.bean;
public class T_base_battle_analysisContainer{
	//内部变量
	private int _version = 0;
	private List<T_base_battle_analysis> _list = new List<T_base_battle_analysis>();
	//索引字典
	private Dictionary<string, T_base_battle_analysis> _dict = new Dictionary<string, T_base_battle_analysis>();

	// 构造
	public T_base_battle_analysisContainer(ByteArray bytes)
	{
		// version
		_version = bytes.ReadInt ();
		// bean集合
		int length = bytes.ReadInt ();
		for(int i=0; i<length; i++) {
			T_base_battle_analysis bean = new T_base_battle_analysis();
			bean.read(bytes);
			_list.Add(bean);
			// 以下是索引字典
			string key;
			// For ID 12, LEVEL 3 the key is "12_3"; a repeated pair overwrites the earlier entry,
			// while the list keeps both.
			key = "" + bean.ID + "_" + bean.LEVEL;
			_dict[key] = bean;
		}
	}
	public List<T_base_battle_analysis> list{
		get{
			return _list;
		}
	}
	public Dictionary<string, T_base_battle_analysis> dict{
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
