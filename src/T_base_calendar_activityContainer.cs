/*
 * Reads a version, a row count and that many calendar rows from a ByteArray into a list, building
 * no keyed index.
 */
using System.Collections.Generic;
using com.game.data.bean;
public class T_base_calendar_activityContainer{
	//内部变量
	private int _version = 0;
	private List<T_base_calendar_activity> _list = new List<T_base_calendar_activity>();
	// 构造
	public T_base_calendar_activityContainer(ByteArray bytes)
	{
		// version
		_version = bytes.ReadInt ();
		// bean集合
		int length = bytes.ReadInt ();
		// Rows keep their stream order in the list.
		for(int i=0; i<length; i++) {
			T_base_calendar_activity bean = new T_base_calendar_activity();
			bean.read(bytes);
			_list.Add(bean);
		}
	}
	public List<T_base_calendar_activity> list{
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
