using System.Collections.Generic;



namespace com.game.data.bean
{
	public class T_base_partner : Bean<T_base_partner>
	{
		/// <summary>
		/// 伙伴ID
		/// </summary>
		private int _PARTNER_ID;
		/// <summary>
		/// 伙伴名称
		/// </summary>
		private string _NAME;
		/// <summary>
		/// 伙伴升星概率
		/// </summary>
		private string _STAR_RATE;
		/// <summary>
		/// 伙伴合成升星概率
		/// </summary>
		private string _COMPOSE_STAR_RATE;
		/// <summary>
		/// 天生属性
		/// </summary>
		private string _GEN_PRO;
		/// <summary>
		/// 战技各类型属性
		/// </summary>
		private int _STYLE;
		/// <summary>
		/// 主动战技池组(废弃)
		/// </summary>
		private string _SKILLLIST;
		/// <summary>
		/// 被动技能池组
		/// </summary>
		private string _AUTO_SKILLLIST;
		/// <summary>
		/// 主动技能池组(新)
		/// </summary>
		private string _RECOMMEND_SKILLLIST;
		/// <summary>
		/// 经验道具
		/// </summary>
		private string _EXP_ITEM;
		/// <summary>
		/// 获取伙伴id
		/// </summary>
		private int _ITEMID;
		/// <summary>
		/// 圆头像
		/// </summary>
		private string _ROUNDICON;
		/// <summary>
		/// 伙伴移动速度
		/// </summary>
		private int _MOVE_SPEED;
		/// <summary>
		/// 伙伴攻击连招
		/// </summary>
		private int _ATTACK_ID;
		/// <summary>
		/// 伙伴属性
		/// </summary>
		private string _ATTRIBUTE;

		public T_base_partner()
		{
		}

		/// <summary>
		/// Fifteen fields are read in a fixed order mixing ints and strings. The discarded
		/// SKILLLIST column is still read so that the fields after it stay aligned.
		/// </summary>
		public override bool read (ByteArray paramByteArray)
		{			
			_PARTNER_ID= readInt(paramByteArray);
			_NAME= readString(paramByteArray);
			_STAR_RATE= readString(paramByteArray);
			_COMPOSE_STAR_RATE= readString(paramByteArray);
			_GEN_PRO= readString(paramByteArray);
			_STYLE= readInt(paramByteArray);
			_SKILLLIST= readString(paramByteArray);
			_AUTO_SKILLLIST= readString(paramByteArray);
			_RECOMMEND_SKILLLIST= readString(paramByteArray);
			_EXP_ITEM= readString(paramByteArray);
			_ITEMID= readInt(paramByteArray);
			_ROUNDICON= readString(paramByteArray);
			_MOVE_SPEED= readInt(paramByteArray);
			_ATTACK_ID= readInt(paramByteArray);
			_ATTRIBUTE= readString(paramByteArray);

			return true;
		}	
		
		public override bool write (ByteArray paramByteArray)
		{
			return true;
		}

		/// <summary>
		/// 伙伴ID
		/// </summary>
		public int PARTNER_ID { 
			get {
				return _PARTNER_ID;
			}
		}
	
		/// <summary>
		/// 伙伴名称
		/// </summary>
		public string NAME { 
			get {
				return _NAME;
			}
		}
	
		/// <summary>
		/// 伙伴升星概率
		/// </summary>
		public string STAR_RATE { 
			get {
				return _STAR_RATE;
			}
		}
	
		/// <summary>
		/// 伙伴合成升星概率
		/// </summary>
		public string COMPOSE_STAR_RATE { 
			get {
				return _COMPOSE_STAR_RATE;
			}
		}
	
		/// <summary>
		/// 天生属性
		/// </summary>
		public string GEN_PRO { 
			get {
				return _GEN_PRO;
			}
		}
	
		/// <summary>
		/// 战技各类型属性
		/// </summary>
		public int STYLE { 
			get {
				return _STYLE;
			}
		}
	
		/// <summary>
		/// 主动战技池组(废弃)
		/// </summary>
		public string SKILLLIST { 
			get {
				return _SKILLLIST;
			}
		}
	
		/// <summary>
		/// 被动技能池组
		/// </summary>
		public string AUTO_SKILLLIST { 
			get {
				return _AUTO_SKILLLIST;
			}
		}
	
		/// <summary>
		/// 主动技能池组(新)
		/// </summary>
		public string RECOMMEND_SKILLLIST { 
			get {
				return _RECOMMEND_SKILLLIST;
			}
		}
	
		/// <summary>
		/// 经验道具
		/// </summary>
		public string EXP_ITEM { 
			get {
				return _EXP_ITEM;
			}
		}
	
		/// <summary>
		/// 获取伙伴id
		/// </summary>
		public int ITEMID { 
			get {
				return _ITEMID;
			}
		}
	
		/// <summary>
		/// 圆头像
		/// </summary>
		public string ROUNDICON { 
			get {
				return _ROUNDICON;
			}
		}
	
		/// <summary>
		/// 伙伴移动速度
		/// </summary>
		public int MOVE_SPEED { 
			get {
				return _MOVE_SPEED;
			}
		}
	
		/// <summary>
		/// 伙伴攻击连招
		/// </summary>
		public int ATTACK_ID { 
			get {
				return _ATTACK_ID;
			}
		}
	
		/// <summary>
		/// 伙伴属性
		/// </summary>
		public string ATTRIBUTE { 
			get {
				return _ATTRIBUTE;
			}
		}
	
	}
}

public class T_base_partnerContainer
{
	private int _version;
	private List<com.game.data.bean.T_base_partner> _list = new List<com.game.data.bean.T_base_partner>();
	private Dictionary<int, com.game.data.bean.T_base_partner> _dict = new Dictionary<int, com.game.data.bean.T_base_partner>();
	public T_base_partnerContainer(ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int count = bytes.ReadInt();
		for (int i = 0; i < count; i++)
		{
			com.game.data.bean.T_base_partner instance = new com.game.data.bean.T_base_partner();
			instance.read(bytes);
			_list.Add( instance );
			// A repeated PARTNER_ID overwrites the earlier record in dict, so only the last row
			// for an ID can be reached through dict.
			_dict[ instance.PARTNER_ID ] = instance;
		}
	}
	
	public List<com.game.data.bean.T_base_partner> list{
		get{
			return _list;
		}
	}
	
	public Dictionary<int, com.game.data.bean.T_base_partner> dict{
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
