/*
 * Loads a sixteen-column table whose rows mix ints and strings into T_base_jct objects.
 * T_base_jctContainer reads a version and a row count from the ByteArray, then builds one
 * T_base_jct per row. Each row's read method advances the shared stream cursor through every
 * column. Rows are kept twice: in list, in file order, and in dict, looked up by the text of
 * JCT_ID.
 */
using System.Collections.Generic;
using com.game;
namespace  com.game.data.bean
{
	public class T_base_jct : Bean<T_base_jct>
	{
		private int		 		_JCT_ID;
		private int		 		_STEP;
		private int		 		_FLOOR;
		private int		 		_MAP_ID;
		private string		 		_NAME;
		private int		 		_NEED_LEVEL;
		private string		 		_DROP_INFO;
		private string		 		_SD_DROP_ID;
		private int		 		_SCENE_SKILL_ID;
		private string		 		_PROMPT_ID;
		private string		 		_DESCRIPTION;
		private string		 		_DESCRIPTION_1;
		private string		 		_SKILL_DES;
		private string		 		_ZJ_REWARD;
		private string		 		_GW_REWARD;
		private int		 		_MARK;
		public T_base_jct()
		{
		}
		/// <summary>
		/// Columns are consumed strictly in the listed order: four ints, a string, an int, two
		/// strings, an int, six strings, and finally MARK. Inserting or reordering a line here
		/// misaligns this row and every row after it.
		/// </summary>
		public override bool read(ByteArray paramByteArray)
		{
			_JCT_ID = readInt(paramByteArray);
			_STEP = readInt(paramByteArray);
			_FLOOR = readInt(paramByteArray);
			_MAP_ID = readInt(paramByteArray);
			_NAME = readString(paramByteArray);
			_NEED_LEVEL = readInt(paramByteArray);
			_DROP_INFO = readString(paramByteArray);
			_SD_DROP_ID = readString(paramByteArray);
			_SCENE_SKILL_ID = readInt(paramByteArray);
			_PROMPT_ID = readString(paramByteArray);
			_DESCRIPTION = readString(paramByteArray);
			_DESCRIPTION_1 = readString(paramByteArray);
			_SKILL_DES = readString(paramByteArray);
			_ZJ_REWARD = readString(paramByteArray);
			_GW_REWARD = readString(paramByteArray);
			_MARK = readInt(paramByteArray);
			return true;
		}
		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		public int JCT_ID
		{
			get { return _JCT_ID; }
		}
		public int STEP
		{
			get { return _STEP; }
		}
		public int FLOOR
		{
			get { return _FLOOR; }
		}
		public int MAP_ID
		{
			get { return _MAP_ID; }
		}
		public string NAME
		{
			get { return _NAME; }
		}
		public int NEED_LEVEL
		{
			get { return _NEED_LEVEL; }
		}
		public string DROP_INFO
		{
			get { return _DROP_INFO; }
		}
		public string SD_DROP_ID
		{
			get { return _SD_DROP_ID; }
		}
		public int SCENE_SKILL_ID
		{
			get { return _SCENE_SKILL_ID; }
		}
		public string PROMPT_ID
		{
			get { return _PROMPT_ID; }
		}
		public string DESCRIPTION
		{
			get { return _DESCRIPTION; }
		}
		public string DESCRIPTION_1
		{
			get { return _DESCRIPTION_1; }
		}
		public string SKILL_DES
		{
			get { return _SKILL_DES; }
		}
		public string ZJ_REWARD
		{
			get { return _ZJ_REWARD; }
		}
		public string GW_REWARD
		{
			get { return _GW_REWARD; }
		}
		public int MARK
		{
			get { return _MARK; }
		}
	}
}
public class T_base_jctContainer
{
	private int _version;
	private List<com.game.data.bean.T_base_jct> _list 						= new  List<com.game.data.bean.T_base_jct>();
	private Dictionary<string, com.game.data.bean.T_base_jct> _dict 						= new  Dictionary<string, com.game.data.bean.T_base_jct>();
	public T_base_jctContainer(ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int max = bytes.ReadInt();
		// A zero or negative count skips the loop and leaves both collections empty. Otherwise
		// exactly max rows are read, so the count must match the rows that follow.
		for(int i=0;i<max;i++)
		{
			com.game.data.bean.T_base_jct instance_ 						= new  com.game.data.bean.T_base_jct();
			instance_.read(bytes);
			_list.Add(instance_);
			// Lookups need the id as a string, so JCT_ID 3005 is stored under "3005". If two rows
			// share an id, the later row wins here.
			_dict[instance_.JCT_ID.ToString()]=(instance_);
		}
	}
	public List<com.game.data.bean.T_base_jct> list
	{
		get{ return _list; }
	}
	public Dictionary<string, com.game.data.bean.T_base_jct> dict
	{
		get{ return _dict; }
	}
	public int version
	{
		get { return _version;}
	}
}
