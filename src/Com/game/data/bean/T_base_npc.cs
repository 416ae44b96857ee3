using System.Collections.Generic;



namespace com.game.data.bean
{
	public class T_base_npc : Bean<T_base_npc>
	{
		/// <summary>
		/// NPC_id NPCid
		/// </summary>
		private int _NPC_ID;
		/// <summary>
		/// TYPE 1=NPC 2=COPY 
		/// </summary>
		private int _TYPE;
		/// <summary>
		/// NAME NPC姓名 怪物为"" 不能用NPC表k与kk 分隔
		/// </summary>
		private string _NAME;
		/// <summary>
		/// STYLE 正数为怪物 负数-1为玩家自己，负数-2特殊
		/// </summary>
		private int _STYLE;
		/// <summary>
		/// MAP_ID 坐标有id且不是-1时强制转换坐标。当坐标为(0,0)时 很可能强制转换。
		/// </summary>
		private int _MAP_ID;
		/// <summary>
		/// POS_X NPC的X与Y坐标
		/// </summary>
		private int _POS_X;
		/// <summary>
		/// POS_Y Npc的X与Y坐标
		/// </summary>
		private int _POS_Y;
		/// <summary>
		/// 传送点坐标x 传送到哪个地点(X,Y),该点是目标地点。当TYPE=2时使用
		/// </summary>
		private int _TRANSFERPOSX;
		/// <summary>
		/// 传送点坐标y 传送到哪个地点(X,Y),该点是目标地点。当TYPE=2时使用
		/// </summary>
		private int _TRANSFERPOSY;
		/// <summary>
		/// ANGLE
		/// </summary>
		private int _ANGLE;
		/// <summary>
		/// DETAIL 备注（无用）
		/// </summary>
		private string _DETAIL;
		/// <summary>
		/// STYLE_EXT 特殊类型 可以远程攻击
		/// </summary>
		private int _STYLE_EXT;
		/// <summary>
		/// LINK 寻路至NPC时，判断是否需要继续进入NPC对话。 否时，只要接近NPC即可。
		/// </summary>
		private string _LINK;
		/// <summary>
		/// CHAT 对话 40个中文汉字、100个英文字符、50个中英混排汉字/英文字符 /代表换行
		/// </summary>
		private string _CHAT;
		/// <summary>
		/// TO_COPYMAP_ID 锁妖塔的ID
		/// </summary>
		private int _TO_COPYMAP_ID;
		/// <summary>
		/// MIN_LVL 重数限制最小
		/// </summary>
		private int _MIN_LVL;
		/// <summary>
		/// MAX_LVL 重数限制最大
		/// </summary>
		private int _MAX_LVL;
		/// <summary>
		/// 音效
		/// </summary>
		private string _SOUND_ID;
		
		public T_base_npc()
		{
		}

		/// <summary>
		/// Eighteen fields are read in a fixed order that mixes ints and strings; the order must
		/// match the table layout or every later field is misread.
		/// </summary>
		public override bool read (ByteArray paramByteArray)
		{			
			_NPC_ID= readInt(paramByteArray);
			_TYPE= readInt(paramByteArray);
			_NAME= readString(paramByteArray);
			_STYLE= readInt(paramByteArray);
			_MAP_ID= readInt(paramByteArray);
			_POS_X= readInt(paramByteArray);
			_POS_Y= readInt(paramByteArray);
			_TRANSFERPOSX= readInt(paramByteArray);
			_TRANSFERPOSY= readInt(paramByteArray);
			_ANGLE= readInt(paramByteArray);
			_DETAIL= readString(paramByteArray);
			_STYLE_EXT= readInt(paramByteArray);
			_LINK= readString(paramByteArray);
			_CHAT= readString(paramByteArray);
			_TO_COPYMAP_ID= readInt(paramByteArray);
			_MIN_LVL= readInt(paramByteArray);
			_MAX_LVL= readInt(paramByteArray);
			_SOUND_ID= readString(paramByteArray);
			
			return true;
		}	
		
		public override bool write (ByteArray paramByteArray)
		{
			return true;
		}
		
		/// <summary>
		/// NPC_id NPCid
		/// </summary>
		public int NPC_ID { 
			get {
				return _NPC_ID;
			}
		}
	
		/// <summary>
		/// TYPE 1=NPC 2=COPY 
		/// </summary>
		public int TYPE { 
			get {
				return _TYPE;
			}
		}
	
		/// <summary>
		/// NAME NPC姓名 怪物为"" 不能用NPC表k与kk 分隔
		/// </summary>
		public string NAME { 
			get {
				return _NAME;
			}
		}
		
		/// <summary>
		/// STYLE 正数为怪物 负数-1为玩家自己，负数-2特殊
		/// </summary>
		public int STYLE { 
			get {
				return _STYLE;
			}
		}
		
		/// <summary>
		/// MAP_ID 坐标有id且不是-1时强制转换坐标。当坐标为(0,0)时 很可能强制转换。
		/// </summary>
		public int MAP_ID { 
			get {
				return _MAP_ID;
			}
		}
		
		/// <summary>
		/// POS_X NPC的X与Y坐标
		/// </summary>
		public int POS_X { 
			get {
				return _POS_X;
			}
		}
		
		/// <summary>
		/// POS_Y Npc的X与Y坐标
		/// </summary>
		public int POS_Y { 
			get {
				return _POS_Y;
			}
		}
		
		/// <summary>
		/// 传送点坐标x 传送到哪个地点(X,Y),该点是目标地点。当TYPE=2时使用
		/// </summary>
		public int TRANSFERPOSX { 
			get {
				return _TRANSFERPOSX;
			}
		}
		
		/// <summary>
		/// 传送点坐标y 传送到哪个地点(X,Y),该点是目标地点。当TYPE=2时使用
		/// </summary>
		public int TRANSFERPOSY { 
			get {
				return _TRANSFERPOSY;
			}
		}
		
		/// <summary>
		/// ANGLE
		/// </summary>
		public int ANGLE { 
			get {
				return _ANGLE;
			}
		}
		
		/// <summary>
		/// DETAIL 备注（无用）
		/// </summary>
		public string DETAIL { 
			get {
				return _DETAIL;
			}
		}
		
		/// <summary>
		/// STYLE_EXT 特殊类型 可以远程攻击
		/// </summary>
		public int STYLE_EXT { 
			get {
				return _STYLE_EXT;
			}
		}
		
		/// <summary>
		/// LINK 寻路至NPC时，判断是否需要继续进入NPC对话。 否时，只要接近NPC即可。
		/// </summary>
		public string LINK { 
			get {
				return _LINK;
			}
		}
		
		/// <summary>
		/// CHAT 对话 40个中文汉字、100个英文字符、50个中英混排汉字/英文字符 /代表换行
		/// </summary>
		public string CHAT { 
			get {
				return _CHAT;
			}
		}
		
		/// <summary>
		/// TO_COPYMAP_ID 锁妖塔的ID
		/// </summary>
		public int TO_COPYMAP_ID { 
			get {
				return _TO_COPYMAP_ID;
			}
		}
		
		/// <summary>
		/// MIN_LVL 重数限制最小
		/// </summary>
		public int MIN_LVL { 
			get {
				return _MIN_LVL;
			}
		}
		
		/// <summary>
		/// MAX_LVL 重数限制最大
		/// </summary>
		public int MAX_LVL { 
			get {
				return _MAX_LVL;
			}
		}
		
		/// <summary>
		/// 音效
		/// </summary>
		public string SOUND_ID { 
			get {
				return _SOUND_ID;
			}
		}
	}

}

public class T_base_npcContainer
{
	private int _version;
	private List<com.game.data.bean.T_base_npc> _list = new List<com.game.data.bean.T_base_npc>();
	private Dictionary<int, com.game.data.bean.T_base_npc> _dict = new Dictionary<int, com.game.data.bean.T_base_npc>();
	public T_base_npcContainer(ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int count = bytes.ReadInt();
		for (int i = 0; i < count; i++)
		{
			com.game.data.bean.T_base_npc instance = new com.game.data.bean.T_base_npc();
			instance.read(bytes);
			_list.Add( instance );
			// A repeated NPC_ID overwrites the earlier record in dict, so the list is the only
			// complete set.
			_dict[ instance.NPC_ID ] = instance;
		}
	}
	
	public List<com.game.data.bean.T_base_npc> list{
		get{
			return _list;
		}
	}
	
	public Dictionary<int, com.game.data.bean.T_base_npc> dict{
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
