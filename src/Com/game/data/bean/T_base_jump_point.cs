/*
 * Turns a binary table of jump-point rows into T_base_jump_point objects held by
 * T_base_jump_pointContainer. The container reads a version and a row count, then creates a record
 * for each row. Each record's read method pulls fourteen fields from the same ByteArray cursor,
 * all ints except CROSS_ID. Each record is appended to list and indexed in dict by its int
 * JUMP_ID.
 */
using System.Collections.Generic;
using com.game;
namespace  com.game.data.bean
{
	public class T_base_jump_point : Bean<T_base_jump_point>
	{
		private int		 		_JUMP_ID;
		private int		 		_MAP_ID;
		private int		 		_POS_X;
		private int		 		_POS_Y;
		private int		 		_TO_ID;
		private int		 		_TO_X;
		private int		 		_TO_Y;
		private int		 		_CROSS_TIME;
		private string		 		_CROSS_ID;
		private int		 		_CUTSCENEID;
		private int		 		_STARTEFFECTID;
		private int		 		_ENDEFFECTID;
		private int		 		_STARTAREA;
		private int		 		_TOAREA;
		public T_base_jump_point()
		{
		}
		/// <summary>
		/// The stream carries no field names, so these reads rely purely on position. CROSS_ID is
		/// the ninth field and the only string, and the rest are ints read in the listed order.
		/// </summary>
		public override bool read(ByteArray paramByteArray)
		{
			_JUMP_ID = readInt(paramByteArray);
			_MAP_ID = readInt(paramByteArray);
			_POS_X = readInt(paramByteArray);
			_POS_Y = readInt(paramByteArray);
			_TO_ID = readInt(paramByteArray);
			_TO_X = readInt(paramByteArray);
			_TO_Y = readInt(paramByteArray);
			_CROSS_TIME = readInt(paramByteArray);
			_CROSS_ID = readString(paramByteArray);
			_CUTSCENEID = readInt(paramByteArray);
			_STARTEFFECTID = readInt(paramByteArray);
			_ENDEFFECTID = readInt(paramByteArray);
			_STARTAREA = readInt(paramByteArray);
			_TOAREA = readInt(paramByteArray);
			return true;
		}
		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		public int JUMP_ID
		{
			get { return _JUMP_ID; }
		}
		public int MAP_ID
		{
			get { return _MAP_ID; }
		}
		public int POS_X
		{
			get { return _POS_X; }
		}
		public int POS_Y
		{
			get { return _POS_Y; }
		}
		public int TO_ID
		{
			get { return _TO_ID; }
		}
		public int TO_X
		{
			get { return _TO_X; }
		}
		public int TO_Y
		{
			get { return _TO_Y; }
		}
		public int CROSS_TIME
		{
			get { return _CROSS_TIME; }
		}
		public string CROSS_ID
		{
			get { return _CROSS_ID; }
		}
		public int CUTSCENEID
		{
			get { return _CUTSCENEID; }
		}
		public int STARTEFFECTID
		{
			get { return _STARTEFFECTID; }
		}
		public int ENDEFFECTID
		{
			get { return _ENDEFFECTID; }
		}
		public int STARTAREA
		{
			get { return _STARTAREA; }
		}
		public int TOAREA
		{
			get { return _TOAREA; }
		}
	}
}
public class T_base_jump_pointContainer
{
	private int _version;
	private List<com.game.data.bean.T_base_jump_point> _list 						= new  List<com.game.data.bean.T_base_jump_point>();
	private Dictionary<int, com.game.data.bean.T_base_jump_point> _dict 						= new  Dictionary<int, com.game.data.bean.T_base_jump_point>();
	public T_base_jump_pointContainer(ByteArray bytes)
	{
		// The version is read first and only stored, but it must be consumed before the count so
		// the cursor lands on the count and then the first row.
		_version = bytes.ReadInt();
		int max = bytes.ReadInt();
		for(int i=0;i<max;i++)
		{
			com.game.data.bean.T_base_jump_point instance_ 						= new  com.game.data.bean.T_base_jump_point();
			instance_.read(bytes);
			_list.Add(instance_);
			// Int key, so lookups use JUMP_ID directly. A repeated JUMP_ID leaves only the last
			// row reachable here, though list keeps all rows.
			_dict[instance_.JUMP_ID]=(instance_);
		}
	}
	public List<com.game.data.bean.T_base_jump_point> list
	{
		get{ return _list; }
	}
	public Dictionary<int, com.game.data.bean.T_base_jump_point> dict
	{
		get{ return _dict; }
	}
	public int version
	{
		get { return _version;}
	}
}
