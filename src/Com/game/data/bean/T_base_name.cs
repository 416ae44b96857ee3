using System.Collections.Generic;



namespace com.game.data.bean
{
	public class T_base_name : Bean<T_base_name>
	{
		private string _NAME;
		private string _MAN_NAME;
		private string _WOMAN_NAME;

		public T_base_name()
		{
		}

		public override bool read (ByteArray paramByteArray)
		{			
			_NAME= readString(paramByteArray);
			_MAN_NAME= readString(paramByteArray);
			_WOMAN_NAME= readString(paramByteArray);

			return true;
		}	
		
		public override bool write (ByteArray paramByteArray)
		{
			return true;
		}

		public string NAME { 
			get {
				return _NAME;
			}
		}
	
		public string MAN_NAME { 
			get {
				return _MAN_NAME;
			}
		}
	
		public string WOMAN_NAME { 
			get {
				return _WOMAN_NAME;
			}
		}
	
	}
}

public class T_base_nameContainer
{
	private int _version;
	private List<com.game.data.bean.T_base_name> _list = new List<com.game.data.bean.T_base_name>();
	private Dictionary<string, com.game.data.bean.T_base_name> _dict = new Dictionary<string, com.game.data.bean.T_base_name>();
	public T_base_nameContainer(ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int count = bytes.ReadInt();
		for (int i = 0; i < count; i++)
		{
			com.game.data.bean.T_base_name instance = new com.game.data.bean.T_base_name();
			instance.read(bytes);
			_list.Add( instance );
			// Keyed by the NAME string itself, since ToString on a string returns the same text. A
			// repeated name overwrites the earlier entry in the dictionary but not in the list.
			_dict[ instance.NAME.ToString() ] = instance;
		}
	}
	
	public List<com.game.data.bean.T_base_name> list{
		get{
			return _list;
		}
	}
	
	public Dictionary<string, com.game.data.bean.T_base_name> dict{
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
