/*
 * Reads map effect rows from a ByteArray, each an id, a MAP_ID and an effect name, then groups
 * them by map. The container keeps a flat list in file order and a dictionary from MAP_ID to every
 * effect row for that map.
 */
using System.Collections.Generic;
using com.game;
namespace  com.game.data.bean
{
	public class T_base_map_effect : Bean<T_base_map_effect>
	{
		private int		 		_ID;
		private int		 		_MAP_ID;
		private string		 		_EFFECT_NAME;
		public T_base_map_effect()
		{
		}
		public override bool read(ByteArray paramByteArray)
		{
			_ID = readInt(paramByteArray);
			_MAP_ID = readInt(paramByteArray);
			_EFFECT_NAME = readString(paramByteArray);
			return true;
		}
		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		public int ID
		{
			get { return _ID; }
		}
		public int MAP_ID
		{
			get { return _MAP_ID; }
		}
		public string EFFECT_NAME
		{
			get { return _EFFECT_NAME; }
		}
	}
}
public class T_base_map_effectContainer
{
	private int _version;
	private List<com.game.data.bean.T_base_map_effect> _list 						= new  List<com.game.data.bean.T_base_map_effect>();
	private Dictionary<int, List<com.game.data.bean.T_base_map_effect>> _dict 						= new  Dictionary<int, List<com.game.data.bean.T_base_map_effect>>();
	public T_base_map_effectContainer(ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int max = bytes.ReadInt();
		for(int i=0;i<max;i++)
		{
			com.game.data.bean.T_base_map_effect instance_ 						= new  com.game.data.bean.T_base_map_effect();
			instance_.read(bytes);
			_list.Add(instance_);
			
			// The first row for a map creates its list and later rows append to it, so rows within
			// a group keep file order. For example, rows (1, map 10), (2, map 20), (3, map 10)
			// give Dict[10] = [1, 3] and Dict[20] = [2]. A map with no effects has no key at all.
			if(_dict.ContainsKey(instance_.MAP_ID))
			{
				_dict[instance_.MAP_ID].Add(instance_);
			}else{
				_dict[instance_.MAP_ID] = new List<com.game.data.bean.T_base_map_effect>();
				_dict[instance_.MAP_ID].Add(instance_);
			}
			
		}
	}
	public List<com.game.data.bean.T_base_map_effect> list
	{
		get{ return _list; }
	}
	public Dictionary<int, List<com.game.data.bean.T_base_map_effect>> Dict
	{
		get{ return _dict; }
	}
	public int version
	{
		get { return _version;}
	}
}
