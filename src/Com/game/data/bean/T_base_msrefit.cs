using System.Collections.Generic;



namespace com.game.data.bean
{
	public class T_base_msrefit : Bean<T_base_msrefit>
	{
		/// <summary>
		/// 时装id
		/// </summary>
		private int _ID;
		/// <summary>
		/// 时装等级
		/// </summary>
		private int _LEVEL;
		/// <summary>
		/// 类型1：激活2：升级
		/// </summary>
		private int _MSTYPE;
		/// <summary>
		/// 提示语
		/// </summary>
		private string _NAME;
		/// <summary>
		/// 绑定道具
		/// </summary>
		private int _NEED_ID;
		/// <summary>
		/// 材料等级
		/// </summary>
		private int _NEED_LEVEL;
		/// <summary>
		/// 显示等级
		/// </summary>
		private int _PLAYER_LEVEL;
		/// <summary>
		/// 强化消耗游戏币
		/// </summary>
		private int _COST_MONEY;
		/// <summary>
		/// 属性
		/// </summary>
		private string _PRO;
		/// <summary>
		/// 属性选项
		/// </summary>
		private string _SHOW_PRO;
		/// <summary>
		/// 进度
		/// </summary>
		private int _RATE;
		/// <summary>
		/// 位置
		/// </summary>
		private string _POS;

		public T_base_msrefit()
		{
		}

		/// <summary>
		/// Field order here is the file layout: eight ints and four strings, interleaved as below.
		/// Any mismatch misaligns this record and all that follow it.
		/// </summary>
		public override bool read (ByteArray paramByteArray)
		{			
			_ID= readInt(paramByteArray);
			_LEVEL= readInt(paramByteArray);
			_MSTYPE= readInt(paramByteArray);
			_NAME= readString(paramByteArray);
			_NEED_ID= readInt(paramByteArray);
			_NEED_LEVEL= readInt(paramByteArray);
			_PLAYER_LEVEL= readInt(paramByteArray);
			_COST_MONEY= readInt(paramByteArray);
			_PRO= readString(paramByteArray);
			_SHOW_PRO= readString(paramByteArray);
			_RATE= readInt(paramByteArray);
			_POS= readString(paramByteArray);

			return true;
		}	
		
		public override bool write (ByteArray paramByteArray)
		{
			return true;
		}

		/// <summary>
		/// 时装id
		/// </summary>
		public int ID { 
			get {
				return _ID;
			}
		}
	
		/// <summary>
		/// 时装等级
		/// </summary>
		public int LEVEL { 
			get {
				return _LEVEL;
			}
		}
	
		/// <summary>
		/// 类型1：激活2：升级
		/// </summary>
		public int MSTYPE { 
			get {
				return _MSTYPE;
			}
		}
	
		/// <summary>
		/// 提示语
		/// </summary>
		public string NAME { 
			get {
				return _NAME;
			}
		}
	
		/// <summary>
		/// 绑定道具
		/// </summary>
		public int NEED_ID { 
			get {
				return _NEED_ID;
			}
		}
	
		/// <summary>
		/// 材料等级
		/// </summary>
		public int NEED_LEVEL { 
			get {
				return _NEED_LEVEL;
			}
		}
	
		/// <summary>
		/// 显示等级
		/// </summary>
		public int PLAYER_LEVEL { 
			get {
				return _PLAYER_LEVEL;
			}
		}
	
		/// <summary>
		/// 强化消耗游戏币
		/// </summary>
		public int COST_MONEY { 
			get {
				return _COST_MONEY;
			}
		}
	
		/// <summary>
		/// 属性
		/// </summary>
		public string PRO { 
			get {
				return _PRO;
			}
		}
	
		/// <summary>
		/// 属性选项
		/// </summary>
		public string SHOW_PRO { 
			get {
				return _SHOW_PRO;
			}
		}
	
		/// <summary>
		/// 进度
		/// </summary>
		public int RATE { 
			get {
				return _RATE;
			}
		}
	
		/// <summary>
		/// 位置
		/// </summary>
		public string POS { 
			get {
				return _POS;
			}
		}
	
	}
}

public class T_base_msrefitContainer
{
	private int _version;
	private Dictionary< int, Dictionary< int, com.game.data.bean.T_base_msrefit>> _Dics = new Dictionary< int, Dictionary< int, com.game.data.bean.T_base_msrefit>>();
	/// <summary>
	/// Working inner dictionary for the group being built; it is only meaningful while the
	/// constructor runs.
	/// </summary>
	private Dictionary<int,com.game.data.bean.T_base_msrefit> dic = new Dictionary<int, com.game.data.bean.T_base_msrefit>();
	public T_base_msrefitContainer(ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int count = bytes.ReadInt();
		for (int i = 0; i < count; i++)
		{
			com.game.data.bean.T_base_msrefit instance = new com.game.data.bean.T_base_msrefit();
			instance.read(bytes);
			// A record joins the current inner dictionary unless its LEVEL is already there, in
			// which case a new inner dictionary is started. Example: rows (ID 1, L1), (1, L2), (2,
			// L1), (2, L2) fill one group with L1 and L2, then the repeated L1 of ID 2 opens a
			// second group.
			if (!dic.ContainsKey(instance.LEVEL))
			{
				dic.Add(instance.LEVEL,instance);
			}else
			{
				dic = new Dictionary<int, com.game.data.bean.T_base_msrefit> ();
				dic.Add(instance.LEVEL,instance);
			}
			// The outer map links an ID to whichever inner dictionary is current when that ID is
			// first seen. Later rows for the same ID are reached only through that inner
			// dictionary.
			if(!_Dics.ContainsKey(instance.ID))
			{
				_Dics.Add(instance.ID, dic);
			}
		}
		// Drops the working reference; the groups stay reachable through _Dics.
		dic = null;
	}
	
	public Dictionary<int, Dictionary< int,com.game.data.bean.T_base_msrefit>> Dic{
		get{
			return _Dics;
		}
	}
	
	public int version{
		get{
			return _version;
		}
	}
}
