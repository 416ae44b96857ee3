/*
 * Loads collection entries from a binary buffer. The container reads a version and a record count,
 * then has each bean pull its own fields in a fixed order from that same buffer, so every record
 * starts where the previous one ended. Finished records are kept both in file order and in a
 * dictionary keyed by ID, and the beans expose only getters, so the data cannot be changed through
 * them after loading.
 */
using System.Collections.Generic;



namespace com.game.data.bean
{
	public class T_base_mscollection : Bean<T_base_mscollection>
	{
		/// <summary>
		/// id
		/// </summary>
		private int _ID;
		/// <summary>
		/// 时装样式
		/// </summary>
		private int _STYLE;
		/// <summary>
		/// 武器
		/// </summary>
		private int _WEAPON;
		/// <summary>
		/// 盾牌
		/// </summary>
		private int _SHIELD;
		/// <summary>
		/// 斗志
		/// </summary>
		private int _WING;
		/// <summary>
		/// 时装技能
		/// </summary>
		private string _SKILLID;
		/// <summary>
		/// 男妆声音
		/// </summary>
		private string _MANMAKEUPSOUND;
		/// <summary>
		/// 女装声音
		/// </summary>
		private string _WOMANMAKEUPSOUND;
		/// <summary>
		/// 奔跑
		/// </summary>
		private string _RUNSOUND;

		public T_base_mscollection()
		{
		}

		/// <summary>
		/// Reads five ints, then four strings, in exactly the layout the buffer was written in.
		/// Adding, removing or reordering a read shifts every later field and every later record
		/// that the container loop reads.
		/// </summary>
		public override bool read (ByteArray paramByteArray)
		{			
			_ID= readInt(paramByteArray);
			_STYLE= readInt(paramByteArray);
			_WEAPON= readInt(paramByteArray);
			_SHIELD= readInt(paramByteArray);
			_WING= readInt(paramByteArray);
			_SKILLID= readString(paramByteArray);
			_MANMAKEUPSOUND= readString(paramByteArray);
			_WOMANMAKEUPSOUND= readString(paramByteArray);
			_RUNSOUND= readString(paramByteArray);

			return true;
		}	
		
		public override bool write (ByteArray paramByteArray)
		{
			return true;
		}

		/// <summary>
		/// id
		/// </summary>
		public int ID { 
			get {
				return _ID;
			}
		}
	
		/// <summary>
		/// 时装样式
		/// </summary>
		public int STYLE { 
			get {
				return _STYLE;
			}
		}
	
		/// <summary>
		/// 武器
		/// </summary>
		public int WEAPON { 
			get {
				return _WEAPON;
			}
		}
	
		/// <summary>
		/// 盾牌
		/// </summary>
		public int SHIELD { 
			get {
				return _SHIELD;
			}
		}
	
		/// <summary>
		/// 斗志
		/// </summary>
		public int WING { 
			get {
				return _WING;
			}
		}
	
		/// <summary>
		/// 时装技能
		/// </summary>
		public string SKILLID { 
			get {
				return _SKILLID;
			}
		}
	
		/// <summary>
		/// 男妆声音
		/// </summary>
		public string MANMAKEUPSOUND { 
			get {
				return _MANMAKEUPSOUND;
			}
		}
	
		/// <summary>
		/// 女装声音
		/// </summary>
		public string WOMANMAKEUPSOUND { 
			get {
				return _WOMANMAKEUPSOUND;
			}
		}
	
		/// <summary>
		/// 奔跑
		/// </summary>
		public string RUNSOUND { 
			get {
				return _RUNSOUND;
			}
		}
	
	}
}

public class T_base_mscollectionContainer
{
	private int _version;
	private List<com.game.data.bean.T_base_mscollection> _list = new List<com.game.data.bean.T_base_mscollection>();
	private Dictionary<int, com.game.data.bean.T_base_mscollection> _dict = new Dictionary<int, com.game.data.bean.T_base_mscollection>();
	/// <summary>
	/// Buffer layout is a version int, a count int, then count records back to back; a count of
	/// zero or less leaves both collections empty.
	/// </summary>
	public T_base_mscollectionContainer(ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int count = bytes.ReadInt();
		for (int i = 0; i < count; i++)
		{
			com.game.data.bean.T_base_mscollection instance = new com.game.data.bean.T_base_mscollection();
			instance.read(bytes);
			_list.Add( instance );
			// Indexer assignment rather than Add, so a repeated ID does not throw: the later
			// record replaces the earlier one in the dictionary, while the list keeps both.
			_dict[ instance.ID ] = instance;
		}
	}
	
	public List<com.game.data.bean.T_base_mscollection> list{
		get{
			return _list;
		}
	}
	
	public Dictionary<int, com.game.data.bean.T_base_mscollection> Dict
	{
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
