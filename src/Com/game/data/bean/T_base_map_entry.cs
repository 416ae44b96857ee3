/*
 * Loads map entry rows into T_base_map_entry objects, each row being nine ints: MAP_ENTRY_ID,
 * MAP_ID with an x/y pair, TO_MAP_ID with an x/y pair, TYPE and CAMP. T_base_map_entryContainer
 * reads a version and row count, then builds a record for each row and files it in list and under
 * its id in dict. Each record's read advances the shared ByteArray cursor by those nine ints.
 */
using System.Collections.Generic;
using com.game;
namespace  com.game.data.bean
{
	public class T_base_map_entry : Bean<T_base_map_entry>
	{
		private int		 		_MAP_ENTRY_ID;
		private int		 		_MAP_ID;
		private int		 		_MAP_POS_X;
		private int		 		_MAP_POS_Y;
		private int		 		_TO_MAP_ID;
		private int		 		_TO_MAP_POS_X;
		private int		 		_TO_MAP_POS_Y;
		private int		 		_TYPE;
		private int		 		_CAMP;
		public T_base_map_entry()
		{
		}
		/// <summary>
		/// All nine fields are ints and a row holds no strings. The order here must still match the
		/// stream exactly, since swapping two reads silently exchanges their values rather than
		/// failing.
		/// </summary>
		public override bool read(ByteArray paramByteArray)
		{
			_MAP_ENTRY_ID = readInt(paramByteArray);
			_MAP_ID = readInt(paramByteArray);
			_MAP_POS_X = readInt(paramByteArray);
			_MAP_POS_Y = readInt(paramByteArray);
			_TO_MAP_ID = readInt(paramByteArray);
			_TO_MAP_POS_X = readInt(paramByteArray);
			_TO_MAP_POS_Y = readInt(paramByteArray);
			_TYPE = readInt(paramByteArray);
			_CAMP = readInt(paramByteArray);
			return true;
		}
		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		public int MAP_ENTRY_ID
		{
			get { return _MAP_ENTRY_ID; }
		}
		public int MAP_ID
		{
			get { return _MAP_ID; }
		}
		public int MAP_POS_X
		{
			get { return _MAP_POS_X; }
		}
		public int MAP_POS_Y
		{
			get { return _MAP_POS_Y; }
		}
		public int TO_MAP_ID
		{
			get { return _TO_MAP_ID; }
		}
		public int TO_MAP_POS_X
		{
			get { return _TO_MAP_POS_X; }
		}
		public int TO_MAP_POS_Y
		{
			get { return _TO_MAP_POS_Y; }
		}
		public int TYPE
		{
			get { return _TYPE; }
		}
		public int CAMP
		{
			get { return _CAMP; }
		}
	}
}
public class T_base_map_entryContainer
{
	private int _version;
	private List<com.game.data.bean.T_base_map_entry> _list 						= new  List<com.game.data.bean.T_base_map_entry>();
	private Dictionary<string, com.game.data.bean.T_base_map_entry> _dict 						= new  Dictionary<string, com.game.data.bean.T_base_map_entry>();
	public T_base_map_entryContainer(ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int max = bytes.ReadInt();
		for(int i=0;i<max;i++)
		{
			com.game.data.bean.T_base_map_entry instance_ 						= new  com.game.data.bean.T_base_map_entry();
			instance_.read(bytes);
			_list.Add(instance_);
			// Keyed by MAP_ENTRY_ID as a string, so 501 is stored under "501". Duplicates
			// overwrite the earlier row in dict but not in list.
			_dict[instance_.MAP_ENTRY_ID.ToString()]=(instance_);
		}
	}
	public List<com.game.data.bean.T_base_map_entry> list
	{
		get{ return _list; }
	}
	public Dictionary<string, com.game.data.bean.T_base_map_entry> dict
	{
		get{ return _dict; }
	}
	public int version
	{
		get { return _version;}
	}
}
