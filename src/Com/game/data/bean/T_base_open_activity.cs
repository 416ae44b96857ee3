using System.Collections.Generic;



namespace com.game.data.bean
{
	public class T_base_open_activity : Bean<T_base_open_activity>
	{
		/// <summary>
		/// 开服活动ID
		/// </summary>
		private int _OPEN_ACTIVITY_ID;
		/// <summary>
		/// 活动类型
		/// </summary>
		private int _CATEGORY;
		/// <summary>
		/// 活动细分类型
		/// </summary>
		private int _TYPE;
		/// <summary>
		/// 累积奖励ID
		/// </summary>
		private int _REWARD_ID;
		/// <summary>
		/// 开服活动天数奖励领取
		/// </summary>
		private int _OPEN_DAY;
		/// <summary>
		/// 活动名称
		/// </summary>
		private string _NAME;
		/// <summary>
		/// 活动需求(数组类型要用顿号“，”隔开，如3000001，3000002)
		/// </summary>
		private string _REQUIRE_VALUE;
		/// <summary>
		/// 活动天数
		/// </summary>
		private int _DAYS;
		/// <summary>
		/// 活动奖励
		/// </summary>
		private string _REWARD_INFO;
		/// <summary>
		/// 限制次数
		/// </summary>
		private int _LIMIT_NUM;
		/// <summary>
		/// 公告(具体格式看数据)
		/// </summary>
		private int _NOTICE;

		public T_base_open_activity()
		{
		}

		/// <summary>
		/// Eight ints and three strings, in this fixed order. REQUIRE_VALUE and REWARD_INFO are
		/// stored as raw text, and this class does no splitting of them.
		/// </summary>
		public override bool read (ByteArray paramByteArray)
		{			
			_OPEN_ACTIVITY_ID= readInt(paramByteArray);
			_CATEGORY= readInt(paramByteArray);
			_TYPE= readInt(paramByteArray);
			_REWARD_ID= readInt(paramByteArray);
			_OPEN_DAY= readInt(paramByteArray);
			_NAME= readString(paramByteArray);
			_REQUIRE_VALUE= readString(paramByteArray);
			_DAYS= readInt(paramByteArray);
			_REWARD_INFO= readString(paramByteArray);
			_LIMIT_NUM= readInt(paramByteArray);
			// NOTICE is read as an int, so the buffer holds a number at this position rather than
			// text.
			_NOTICE= readInt(paramByteArray);

			return true;
		}	
		
		public override bool write (ByteArray paramByteArray)
		{
			return true;
		}

		/// <summary>
		/// 开服活动ID
		/// </summary>
		public int OPEN_ACTIVITY_ID { 
			get {
				return _OPEN_ACTIVITY_ID;
			}
		}
	
		/// <summary>
		/// 活动类型
		/// </summary>
		public int CATEGORY { 
			get {
				return _CATEGORY;
			}
		}
	
		/// <summary>
		/// 活动细分类型
		/// </summary>
		public int TYPE { 
			get {
				return _TYPE;
			}
		}
	
		/// <summary>
		/// 累积奖励ID
		/// </summary>
		public int REWARD_ID { 
			get {
				return _REWARD_ID;
			}
		}
	
		/// <summary>
		/// 开服活动天数奖励领取
		/// </summary>
		public int OPEN_DAY { 
			get {
				return _OPEN_DAY;
			}
		}
	
		/// <summary>
		/// 活动名称
		/// </summary>
		public string NAME { 
			get {
				return _NAME;
			}
		}
	
		/// <summary>
		/// 活动需求(数组类型要用顿号“，”隔开，如3000001，3000002)
		/// </summary>
		public string REQUIRE_VALUE { 
			get {
				return _REQUIRE_VALUE;
			}
		}
	
		/// <summary>
		/// 活动天数
		/// </summary>
		public int DAYS { 
			get {
				return _DAYS;
			}
		}
	
		/// <summary>
		/// 活动奖励
		/// </summary>
		public string REWARD_INFO { 
			get {
				return _REWARD_INFO;
			}
		}
	
		/// <summary>
		/// 限制次数
		/// </summary>
		public int LIMIT_NUM { 
			get {
				return _LIMIT_NUM;
			}
		}
	
		/// <summary>
		/// 公告(具体格式看数据)
		/// </summary>
		public int NOTICE { 
			get {
				return _NOTICE;
			}
		}
	
	}
}

public class T_base_open_activityContainer
{
	private int _version;
	private List<com.game.data.bean.T_base_open_activity> _list = new List<com.game.data.bean.T_base_open_activity>();
	private Dictionary<string, com.game.data.bean.T_base_open_activity> _dict = new Dictionary<string, com.game.data.bean.T_base_open_activity>();
	/// <summary>
	/// Buffer layout is a version int, a count int, then count records; with a count of 0, both
	/// collections stay empty.
	/// </summary>
	public T_base_open_activityContainer(ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int count = bytes.ReadInt();
		for (int i = 0; i < count; i++)
		{
			com.game.data.bean.T_base_open_activity instance = new com.game.data.bean.T_base_open_activity();
			instance.read(bytes);
			_list.Add( instance );
			// Keys are decimal strings of the int ID, so lookups must pass the string form:
			// activity 101 is found under "101", not 101. When an ID repeats, the dictionary keeps
			// only the last row.
			_dict[ instance.OPEN_ACTIVITY_ID.ToString() ] = instance;
		}
	}
	
	public List<com.game.data.bean.T_base_open_activity> list{
		get{
			return _list;
		}
	}
	
	public Dictionary<string, com.game.data.bean.T_base_open_activity> dict{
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
