using System.Collections.Generic;



namespace com.game.data.bean
{
	public class T_base_nobility : Bean<T_base_nobility>
	{
		/// <summary>
		/// id
		/// </summary>
		private string _ID;
		/// <summary>
		/// COLOR
		/// </summary>
		private string _COLOR;
		/// <summary>
		/// 特效
		/// </summary>
		private string _EFFECT;
		/// <summary>
		/// 名字特效
		/// </summary>
		private string _EFFECT_NGUI;

		public T_base_nobility()
		{
		}

		/// <summary>
		/// All four fields are strings read back to back; their order must match the buffer layout
		/// or every later record is misread.
		/// </summary>
		public override bool read (ByteArray paramByteArray)
		{			
			_ID= readString(paramByteArray);
			_COLOR= readString(paramByteArray);
			_EFFECT= readString(paramByteArray);
			_EFFECT_NGUI= readString(paramByteArray);

			return true;
		}	
		
		public override bool write (ByteArray paramByteArray)
		{
			return true;
		}

		/// <summary>
		/// id
		/// </summary>
		public string ID { 
			get {
				return _ID;
			}
		}
	
		/// <summary>
		/// COLOR
		/// </summary>
		public string COLOR { 
			get {
				return _COLOR;
			}
		}
	
		/// <summary>
		/// 特效
		/// </summary>
		public string EFFECT { 
			get {
				return _EFFECT;
			}
		}
	
		/// <summary>
		/// 名字特效
		/// </summary>
		public string EFFECT_NGUI { 
			get {
				return _EFFECT_NGUI;
			}
		}
	
	}
}

public class T_base_nobilityContainer
{
	private int _version;
	private List<com.game.data.bean.T_base_nobility> _list = new List<com.game.data.bean.T_base_nobility>();
	private Dictionary<string, com.game.data.bean.T_base_nobility> _dict = new Dictionary<string, com.game.data.bean.T_base_nobility>();
	public T_base_nobilityContainer(ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int count = bytes.ReadInt();
		for (int i = 0; i < count; i++)
		{
			com.game.data.bean.T_base_nobility instance = new com.game.data.bean.T_base_nobility();
			instance.read(bytes);
			_list.Add( instance );
			// ID is already a string, so the key is the ID text exactly as read. When IDs repeat,
			// the dictionary keeps only the last row.
			_dict[ instance.ID.ToString() ] = instance;
		}
	}
	
	public List<com.game.data.bean.T_base_nobility> list{
		get{
			return _list;
		}
	}
	
	public Dictionary<string, com.game.data.bean.T_base_nobility> dict{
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
