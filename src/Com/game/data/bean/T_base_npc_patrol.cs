using System.Collections.Generic;



namespace com.game.data.bean
{
	public class T_base_npc_patrol : Bean<T_base_npc_patrol>
	{
		/// <summary>
		/// NPC_id NPC类型(需与NPC表对齐)，因为可重复，所以不可做索引编号
		/// </summary>
		private int _NPC_ID;
		/// <summary>
		/// NPC_TYPE 只能等于0
		/// </summary>
		private int _NPC_TYPE;
		/// <summary>
		/// NAME NPC姓名
		/// </summary>
		private string _NAME;
		/// <summary>
		/// MAP_TYPE 忽略列，导表工具会自动识别，无需改配置数据
		/// </summary>
		private int _MAP_TYPE;
		/// <summary>
		/// MAP_ID 地图InstanceID
		/// </summary>
		private int _MAP_ID;
		/// <summary>
		/// NEXT_POS NPC下一目标地点，现按数组顺序循环
		/// </summary>
		private int _NEXT_POS;
		/// <summary>
		/// POS_NUM NPC延迟移动时间，大于0有效
		/// </summary>
		private int _POS_NUM;
		/// <summary>
		/// POS_X 巡逻X的坐标数组
		/// </summary>
		private int _POS_X;
		/// <summary>
		/// POS_Y 巡逻Y的坐标数组
		/// </summary>
		private int _POS_Y;
		/// <summary>
		/// OVER 巡逻NPC是否全灭，1结束，非1继续生成
		/// </summary>
		private int _OVER;
		/// <summary>
		/// ANIMATION 出生是否置灰
		/// </summary>
		private string _ANIMATION;
		/// <summary>
		/// DETAIL 备注
		/// </summary>
		private string _DETAIL;

		public T_base_npc_patrol()
		{
		}

		/// <summary>
		/// Field order must match the table layout; the MAP_TYPE column is still read even though
		/// its description says to ignore it, because skipping it would shift every later read.
		/// </summary>
		public override bool read (ByteArray paramByteArray)
		{			
			_NPC_ID= readInt(paramByteArray);
			_NPC_TYPE= readInt(paramByteArray);
			_NAME= readString(paramByteArray);
			_MAP_TYPE= readInt(paramByteArray);
			_MAP_ID= readInt(paramByteArray);
			_NEXT_POS= readInt(paramByteArray);
			_POS_NUM= readInt(paramByteArray);
			_POS_X= readInt(paramByteArray);
			_POS_Y= readInt(paramByteArray);
			_OVER= readInt(paramByteArray);
			_ANIMATION= readString(paramByteArray);
			_DETAIL= readString(paramByteArray);

			return true;
		}	
		
		public override bool write (ByteArray paramByteArray)
		{
			return true;
		}

		/// <summary>
		/// NPC_id NPC类型(需与NPC表对齐)，因为可重复，所以不可做索引编号
		/// </summary>
		public int NPC_ID { 
			get {
				return _NPC_ID;
			}
		}
	
		/// <summary>
		/// NPC_TYPE 只能等于0
		/// </summary>
		public int NPC_TYPE { 
			get {
				return _NPC_TYPE;
			}
		}
	
		/// <summary>
		/// NAME NPC姓名
		/// </summary>
		public string NAME { 
			get {
				return _NAME;
			}
		}
	
		/// <summary>
		/// MAP_TYPE 忽略列，导表工具会自动识别，无需改配置数据
		/// </summary>
		public int MAP_TYPE { 
			get {
				return _MAP_TYPE;
			}
		}
	
		/// <summary>
		/// MAP_ID 地图InstanceID
		/// </summary>
		public int MAP_ID { 
			get {
				return _MAP_ID;
			}
		}
	
		/// <summary>
		/// NEXT_POS NPC下一目标地点，现按数组顺序循环
		/// </summary>
		public int NEXT_POS { 
			get {
				return _NEXT_POS;
			}
		}
	
		/// <summary>
		/// POS_NUM NPC延迟移动时间，大于0有效
		/// </summary>
		public int POS_NUM { 
			get {
				return _POS_NUM;
			}
		}
	
		/// <summary>
		/// POS_X 巡逻X的坐标数组
		/// </summary>
		public int POS_X { 
			get {
				return _POS_X;
			}
		}
	
		/// <summary>
		/// POS_Y 巡逻Y的坐标数组
		/// </summary>
		public int POS_Y { 
			get {
				return _POS_Y;
			}
		}
	
		/// <summary>
		/// OVER 巡逻NPC是否全灭，1结束，非1继续生成
		/// </summary>
		public int OVER { 
			get {
				return _OVER;
			}
		}
	
		/// <summary>
		/// ANIMATION 出生是否置灰
		/// </summary>
		public string ANIMATION { 
			get {
				return _ANIMATION;
			}
		}
	
		/// <summary>
		/// DETAIL 备注
		/// </summary>
		public string DETAIL { 
			get {
				return _DETAIL;
			}
		}
	
	}
}

public class T_base_npc_patrolContainer
{
	private int _version;
	private List<com.game.data.bean.T_base_npc_patrol> _list = new List<com.game.data.bean.T_base_npc_patrol>();
	private Dictionary<int, com.game.data.bean.T_base_npc_patrol> _dict = new Dictionary<int, com.game.data.bean.T_base_npc_patrol>();
	/// <summary>
	/// Patrol rows may share an NPC_ID, as the field description says, and the list keeps them all.
	/// </summary>
	public T_base_npc_patrolContainer(ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int count = bytes.ReadInt();
		for (int i = 0; i < count; i++)
		{
			com.game.data.bean.T_base_npc_patrol instance = new com.game.data.bean.T_base_npc_patrol();
			instance.read(bytes);
			_list.Add( instance );
			// Only the last row for each NPC_ID survives in dict, so a full patrol route for one
			// NPC has to be taken from the list.
			_dict[ instance.NPC_ID ] = instance;
		}
	}
	
	public List<com.game.data.bean.T_base_npc_patrol> list{
		get{
			return _list;
		}
	}
	
	public Dictionary<int, com.game.data.bean.T_base_npc_patrol> dict{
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
