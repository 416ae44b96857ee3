using System.Collections.Generic;



namespace com.game.data.bean
{
	public class T_base_open_system_page_config : Bean<T_base_open_system_page_config>
	{
		/// <summary>
		/// 系统编码
		/// </summary>
		private int _SYSTEM_TYPE;
		/// <summary>
		/// 界面顺序
		/// </summary>
		private int _PAGE_INDEX;
		/// <summary>
		/// 器宇等级
		/// </summary>
		private int _LEVEL;

		public T_base_open_system_page_config()
		{
		}

		public override bool read (ByteArray paramByteArray)
		{			
			_SYSTEM_TYPE= readInt(paramByteArray);
			_PAGE_INDEX= readInt(paramByteArray);
			_LEVEL= readInt(paramByteArray);

			return true;
		}	
		
		public override bool write (ByteArray paramByteArray)
		{
			return true;
		}

		/// <summary>
		/// 系统编码
		/// </summary>
		public int SYSTEM_TYPE { 
			get {
				return _SYSTEM_TYPE;
			}
		}
	
		/// <summary>
		/// 界面顺序
		/// </summary>
		public int PAGE_INDEX { 
			get {
				return _PAGE_INDEX;
			}
		}
	
		/// <summary>
		/// 器宇等级
		/// </summary>
		public int LEVEL { 
			get {
				return _LEVEL;
			}
		}
	
	}
}

public class T_base_open_system_page_configContainer
{
	private int _version;
	private List<com.game.data.bean.T_base_open_system_page_config> _list = new List<com.game.data.bean.T_base_open_system_page_config>();
	private Dictionary<string, com.game.data.bean.T_base_open_system_page_config> _dict = new Dictionary<string, com.game.data.bean.T_base_open_system_page_config>();
	public T_base_open_system_page_configContainer(ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int count = bytes.ReadInt();
		for (int i = 0; i < count; i++)
		{
			com.game.data.bean.T_base_open_system_page_config instance = new com.game.data.bean.T_base_open_system_page_config();
			instance.read(bytes);
			_list.Add( instance );
			// The key is SYSTEM_TYPE alone, as a decimal string, so if one system type has several
			// PAGE_INDEX rows the dictionary keeps just the last one read. For example, rows (5,
			// page 1) and (5, page 2) leave "5" mapped to page 2, and only the list shows every
			// page.
			_dict[ instance.SYSTEM_TYPE.ToString() ] = instance;
		}
	}
	
	public List<com.game.data.bean.T_base_open_system_page_config> list{
		get{
			return _list;
		}
	}
	
	public Dictionary<string, com.game.data.bean.T_base_open_system_page_config> dict{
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
