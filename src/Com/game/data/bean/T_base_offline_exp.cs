using System.Collections.Generic;



namespace com.game.data.bean
{
	public class T_base_offline_exp : Bean<T_base_offline_exp>
	{
		/// <summary>
		/// 等级最小
		/// </summary>
		private int _LEVEL_MIN;
		/// <summary>
		/// 等级最大（不含本身）
		/// </summary>
		private int _LEVEL_MAX;
		/// <summary>
		/// 经验
		/// </summary>
		private int _EXP;
		/// <summary>
		/// 掉落
		/// </summary>
		private int _DROPID;
		/// <summary>
		/// 怪物血量
		/// </summary>
		private int _MONHP;
		/// <summary>
		/// 地图
		/// </summary>
		private int _MAP;
		/// <summary>
		/// 展示道具
		/// </summary>
		private string _SHOW_ITEM;

		public T_base_offline_exp()
		{
		}

		/// <summary>
		/// Six ints, then one string; keep this order in step with the file, or later rows are read
		/// from the wrong offsets.
		/// </summary>
		public override bool read (ByteArray paramByteArray)
		{			
			_LEVEL_MIN= readInt(paramByteArray);
			_LEVEL_MAX= readInt(paramByteArray);
			_EXP= readInt(paramByteArray);
			_DROPID= readInt(paramByteArray);
			_MONHP= readInt(paramByteArray);
			_MAP= readInt(paramByteArray);
			_SHOW_ITEM= readString(paramByteArray);

			return true;
		}	
		
		public override bool write (ByteArray paramByteArray)
		{
			return true;
		}

		/// <summary>
		/// 等级最小
		/// </summary>
		public int LEVEL_MIN { 
			get {
				return _LEVEL_MIN;
			}
		}
	
		/// <summary>
		/// 等级最大（不含本身）
		/// </summary>
		public int LEVEL_MAX { 
			get {
				return _LEVEL_MAX;
			}
		}
	
		/// <summary>
		/// 经验
		/// </summary>
		public int EXP { 
			get {
				return _EXP;
			}
		}
	
		/// <summary>
		/// 掉落
		/// </summary>
		public int DROPID { 
			get {
				return _DROPID;
			}
		}
	
		/// <summary>
		/// 怪物血量
		/// </summary>
		public int MONHP { 
			get {
				return _MONHP;
			}
		}
	
		/// <summary>
		/// 地图
		/// </summary>
		public int MAP { 
			get {
				return _MAP;
			}
		}
	
		/// <summary>
		/// 展示道具
		/// </summary>
		public string SHOW_ITEM { 
			get {
				return _SHOW_ITEM;
			}
		}
	
	}
}

public class T_base_offline_expContainer
{
	private int _version;
	private List<com.game.data.bean.T_base_offline_exp> _list = new List<com.game.data.bean.T_base_offline_exp>();
	/// <summary>
	/// No dictionary is built, so finding the row for a level means scanning list and testing each
	/// band. Per the LEVEL_MAX note, a row with LEVEL_MIN 10 and LEVEL_MAX 20 covers levels 10
	/// through 19.
	/// </summary>
	public T_base_offline_expContainer(ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int count = bytes.ReadInt();
		for (int i = 0; i < count; i++)
		{
			com.game.data.bean.T_base_offline_exp instance = new com.game.data.bean.T_base_offline_exp();
			instance.read(bytes);
			_list.Add( instance );
		}
	}
	
	public List<com.game.data.bean.T_base_offline_exp> list{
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
