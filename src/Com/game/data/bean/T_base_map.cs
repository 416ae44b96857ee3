/*
 * Loads the map table from a ByteArray: each T_base_map row carries twenty-two fields, mostly ints
 * with five strings. T_base_mapContainer first reads a version and a row count, then creates one
 * T_base_map per row and calls its read. Each read moves the shared stream cursor past that row,
 * so the next read begins on the following row. Rows end up in list, in file order, and in dict
 * under their int MAP_ID.
 */
using System.Collections.Generic;
using com.game;
namespace  com.game.data.bean
{
	public class T_base_map : Bean<T_base_map>
	{
		private int		 		_MAP_ID;
		private int		 		_TYPE;
		private int		 		_DIGONG_COUNT;
		private int		 		_MAP_SHOW;
		private string		 		_NAME;
		private string		 		_MININAME;
		private int		 		_MINIWIDTH;
		private int		 		_MINIHEIGH;
		private int		 		_WIDTH;
		private int		 		_HEIGH;
		private int		 		_POS_X;
		private int		 		_POS_Y;
		private int		 		_CAMERADIR;
		private int		 		_ROLEDIR;
		private int		 		_LINE_NUM;
		private int		 		_CAMP;
		private int		 		_LEVEL;
		private int		 		_PK_TYPE;
		private string		 		_PK_AREA;
		private string		 		_DROP_INFO;
		private string		 		_TREASURE_AREA;
		private int		 		_SOUND_ID;
		public T_base_map()
		{
		}
		/// <summary>
		/// Layout is positional: four ints, two strings (NAME, MININAME), twelve ints, three
		/// strings (PK_AREA, DROP_INFO, TREASURE_AREA), then SOUND_ID. A new column must be read at
		/// its matching spot, or every later field and row is misread.
		/// </summary>
		public override bool read(ByteArray paramByteArray)
		{
			_MAP_ID = readInt(paramByteArray);
			_TYPE = readInt(paramByteArray);
			_DIGONG_COUNT = readInt(paramByteArray);
			_MAP_SHOW = readInt(paramByteArray);
			_NAME = readString(paramByteArray);
			_MININAME = readString(paramByteArray);
			_MINIWIDTH = readInt(paramByteArray);
			_MINIHEIGH = readInt(paramByteArray);
			_WIDTH = readInt(paramByteArray);
			_HEIGH = readInt(paramByteArray);
			_POS_X = readInt(paramByteArray);
			_POS_Y = readInt(paramByteArray);
			_CAMERADIR = readInt(paramByteArray);
			_ROLEDIR = readInt(paramByteArray);
			_LINE_NUM = readInt(paramByteArray);
			_CAMP = readInt(paramByteArray);
			_LEVEL = readInt(paramByteArray);
			_PK_TYPE = readInt(paramByteArray);
			// PK_AREA, DROP_INFO and TREASURE_AREA are stored exactly as read, without any parsing
			// in this class.
			_PK_AREA = readString(paramByteArray);
			_DROP_INFO = readString(paramByteArray);
			_TREASURE_AREA = readString(paramByteArray);
			_SOUND_ID = readInt(paramByteArray);
			return true;
		}
		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		public int MAP_ID
		{
			get { return _MAP_ID; }
		}
		public int TYPE
		{
			get { return _TYPE; }
		}
		public int DIGONG_COUNT
		{
			get { return _DIGONG_COUNT; }
		}
		public int MAP_SHOW
		{
			get { return _MAP_SHOW; }
		}
		public string NAME
		{
			get { return _NAME; }
		}
		public string MININAME
		{
			get { return _MININAME; }
		}
		public int MINIWIDTH
		{
			get { return _MINIWIDTH; }
		}
		public int MINIHEIGH
		{
			get { return _MINIHEIGH; }
		}
		public int WIDTH
		{
			get { return _WIDTH; }
		}
		public int HEIGH
		{
			get { return _HEIGH; }
		}
		public int POS_X
		{
			get { return _POS_X; }
		}
		public int POS_Y
		{
			get { return _POS_Y; }
		}
		public int CAMERADIR
		{
			get { return _CAMERADIR; }
		}
		public int ROLEDIR
		{
			get { return _ROLEDIR; }
		}
		public int LINE_NUM
		{
			get { return _LINE_NUM; }
		}
		public int CAMP
		{
			get { return _CAMP; }
		}
		public int LEVEL
		{
			get { return _LEVEL; }
		}
		public int PK_TYPE
		{
			get { return _PK_TYPE; }
		}
		public string PK_AREA
		{
			get { return _PK_AREA; }
		}
		public string DROP_INFO
		{
			get { return _DROP_INFO; }
		}
		public string TREASURE_AREA
		{
			get { return _TREASURE_AREA; }
		}
		public int SOUND_ID
		{
			get { return _SOUND_ID; }
		}
	}
}
public class T_base_mapContainer
{
	private int _version;
	private List<com.game.data.bean.T_base_map> _list 						= new  List<com.game.data.bean.T_base_map>();
	private Dictionary<int, com.game.data.bean.T_base_map> _dict 						= new  Dictionary<int, com.game.data.bean.T_base_map>();
	public T_base_mapContainer(ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int max = bytes.ReadInt();
		// max comes straight from the stream. Zero or a negative value yields an empty table;
		// otherwise it must equal the number of rows that follow.
		for(int i=0;i<max;i++)
		{
			com.game.data.bean.T_base_map instance_ 						= new  com.game.data.bean.T_base_map();
			instance_.read(bytes);
			_list.Add(instance_);
			// Int key, so lookups use MAP_ID as is. A duplicate MAP_ID replaces the earlier map in
			// dict, while list keeps both.
			_dict[instance_.MAP_ID]=(instance_);
		}
	}
	public List<com.game.data.bean.T_base_map> list
	{
		get{ return _list; }
	}
	public Dictionary<int, com.game.data.bean.T_base_map> dict
	{
		get{ return _dict; }
	}
	public int version
	{
		get { return _version;}
	}
}
