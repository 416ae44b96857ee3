/*
 * Reads the seven-day aim table. The container takes a leading version int and a record count,
 * then builds one T_base_sevendayaim per record, each pulling its fourteen values off the shared
 * ByteArray in field order. Every record is kept in the list in stream order and indexed in the
 * dictionary by AIM_ID converted to a string, e.g. AIM_ID 7 is stored under "7".
 */
using System.Collections.Generic;

namespace com.game.data.bean{
	public class T_base_sevendayaim : Bean<T_base_sevendayaim>
	{
		
		private int _AIM_ID;
		
		private int _CATEGORY;
		
		private int _TYPE;
		
		private int _REWARD_ID;
		
		private int _OPEN_DAY;
		
		private string _NAME;
		
		private string _REQUIRE_VALUE;
		
		private int _DAYS;
		
		private string _REWARD_INFO;
		
		private string _DAY_REWARD;
		
		private int _LIMIT_NUM;
		
		private int _NOTICE;
		
		private int _MIS_VALUE;
		
		private int _LINK;
		

		public T_base_sevendayaim(){
			
		}

		/// <summary>
		/// Reads ten ints and four strings, with the strings in positions six, seven, nine and ten.
		/// The reads must follow the stored column order exactly, because each one starts where the
		/// previous read ended, and the next record starts where this one stops.
		/// </summary>
		public override bool read(ByteArray paramByteArray)
		{
		    _AIM_ID = this.readInt (paramByteArray);
		    _CATEGORY = this.readInt (paramByteArray);
		    _TYPE = this.readInt (paramByteArray);
		    _REWARD_ID = this.readInt (paramByteArray);
		    _OPEN_DAY = this.readInt (paramByteArray);
		    _NAME = this.readString (paramByteArray);
		    _REQUIRE_VALUE = this.readString (paramByteArray);
		    _DAYS = this.readInt (paramByteArray);
		    _REWARD_INFO = this.readString (paramByteArray);
		    _DAY_REWARD = this.readString (paramByteArray);
		    _LIMIT_NUM = this.readInt (paramByteArray);
		    _NOTICE = this.readInt (paramByteArray);
		    _MIS_VALUE = this.readInt (paramByteArray);
		    _LINK = this.readInt (paramByteArray);

		    return true;
		}
		

		public override bool write(ByteArray paramByteArray)
		{
		    return true;
		}
		

		
		public int AIM_ID
		{
			get{
				return _AIM_ID;
			}
		}
		
		public int CATEGORY
		{
			get{
				return _CATEGORY;
			}
		}
		
		public int TYPE
		{
			get{
				return _TYPE;
			}
		}
		
		public int REWARD_ID
		{
			get{
				return _REWARD_ID;
			}
		}
		
		public int OPEN_DAY
		{
			get{
				return _OPEN_DAY;
			}
		}
		
		public string NAME
		{
			get{
				return _NAME;
			}
		}
		
		public string REQUIRE_VALUE
		{
			get{
				return _REQUIRE_VALUE;
			}
		}
		
		public int DAYS
		{
			get{
				return _DAYS;
			}
		}
		
		public string REWARD_INFO
		{
			get{
				return _REWARD_INFO;
			}
		}
		
		public string DAY_REWARD
		{
			get{
				return _DAY_REWARD;
			}
		}
		
		public int LIMIT_NUM
		{
			get{
				return _LIMIT_NUM;
			}
		}
		
		public int NOTICE
		{
			get{
				return _NOTICE;
			}
		}
		
		public int MIS_VALUE
		{
			get{
				return _MIS_VALUE;
			}
		}
		
		public int LINK
		{
			get{
				return _LINK;
			}
		}
		
	}
}
public class T_base_sevendayaimContainer{
	private int _version;

	private List<com.game.data.bean.T_base_sevendayaim> _list = new List<com.game.data.bean.T_base_sevendayaim>();

	private Dictionary<string,com.game.data.bean.T_base_sevendayaim> _dict = new Dictionary<string,com.game.data.bean.T_base_sevendayaim>();

	/// <summary>
	/// Version comes first, then the count. A count of zero or below skips the loop and leaves the
	/// list and dictionary empty.
	/// </summary>
	public T_base_sevendayaimContainer(ByteArray bytes){
		_version = bytes.ReadInt();
		int len = bytes.ReadInt ();
		for(int i=0;i<len;i++){
			com.game.data.bean.T_base_sevendayaim info = new com.game.data.bean.T_base_sevendayaim ();
			info.read (bytes);
			_list.Add (info);
			// A repeated AIM_ID overwrites the dictionary entry, so the dictionary can hold fewer
			// entries than the list.
			_dict[info.AIM_ID+""] = info;
			
		}
	}
	public List<com.game.data.bean.T_base_sevendayaim> list
	{
		get{
			return _list;
		}
	}
	public Dictionary<string,com.game.data.bean.T_base_sevendayaim> dict
	{
		get{
			return _dict;
		}
	}
	public int version
	{
		get{
			return _version;
		}
	}

}
