/*
 * Reads a version, a row count and that many rows from a ByteArray, keeping them in a list and in
 * a dictionary keyed by EQUIP_SUBTYPE.
 */
using System.Collections.Generic;
using com.game.data.bean;
public class T_base_besetContainer{
	//内部变量
	private int _version = 0;
	private List<T_base_beset> _list = new List<T_base_beset>();
	//索引字典
	private Dictionary<int, T_base_beset> _Dic = new Dictionary<int, T_base_beset>();

	// 构造
	public T_base_besetContainer(ByteArray bytes)
	{
		// version
		_version = bytes.ReadInt ();
		// bean集合
		int length = bytes.ReadInt ();
		// Dic is filled with Add, so two rows with the same EQUIP_SUBTYPE make the constructor
		// throw.
		for(int i=0; i<length; i++) {
			T_base_beset bean = new T_base_beset();
			bean.read(bytes);
			_list.Add(bean);
			// 以下是索引字典
			
            _Dic.Add(bean.EQUIP_SUBTYPE, bean);
		}
	}
	public List<T_base_beset> list{
		get{
			return _list;
		}
	}
public Dictionary<int, T_base_beset> Dic{
		get{
			return _Dic;
		}
	}
	public int version{
	
		get{
			return _version;
		}
	}
}
