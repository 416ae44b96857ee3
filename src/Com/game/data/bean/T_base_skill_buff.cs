/*
 * Builds the skill buff table from a ByteArray: a version int, a count, then that many
 * T_base_skill_buff records, each reading nine values in field order. Unlike the string-keyed
 * tables in neighbouring files, the dictionary here is keyed directly by the int BUFF_ID, so
 * lookups use the number itself.
 */
using System.Collections.Generic;

namespace com.game.data.bean{
	public class T_base_skill_buff : Bean<T_base_skill_buff>
	{
		
		private int _BUFF_ID;
		
		private int _BUFF_TYPE;
		
		private string _NAME;
		
		private string _ICON;
		
		private int _DURATION;
		
		private int _INTERVAL_TIME;
		
		private string _EFFECT_VALUE;
		
		private string _TIPS;
		
		private string _CONTENT;
		

		public T_base_skill_buff(){
			
		}

		/// <summary>
		/// Reads int, int, string, string, int, int, then three strings. The order must match the
		/// stored columns, since each read begins where the previous one ended.
		/// </summary>
		public override bool read(ByteArray paramByteArray)
		{
		    _BUFF_ID = this.readInt (paramByteArray);
		    _BUFF_TYPE = this.readInt (paramByteArray);
		    _NAME = this.readString (paramByteArray);
		    _ICON = this.readString (paramByteArray);
		    _DURATION = this.readInt (paramByteArray);
		    _INTERVAL_TIME = this.readInt (paramByteArray);
		    _EFFECT_VALUE = this.readString (paramByteArray);
		    _TIPS = this.readString (paramByteArray);
		    _CONTENT = this.readString (paramByteArray);

		    return true;
		}
		

		public override bool write(ByteArray paramByteArray)
		{
		    return true;
		}
		

		
		public int BUFF_ID
		{
			get{
				return _BUFF_ID;
			}
		}
		
		public int BUFF_TYPE
		{
			get{
				return _BUFF_TYPE;
			}
		}
		
		public string NAME
		{
			get{
				return _NAME;
			}
		}
		
		public string ICON
		{
			get{
				return _ICON;
			}
		}
		
		public int DURATION
		{
			get{
				return _DURATION;
			}
		}
		
		public int INTERVAL_TIME
		{
			get{
				return _INTERVAL_TIME;
			}
		}
		
		public string EFFECT_VALUE
		{
			get{
				return _EFFECT_VALUE;
			}
		}
		
		public string TIPS
		{
			get{
				return _TIPS;
			}
		}
		
		public string CONTENT
		{
			get{
				return _CONTENT;
			}
		}
		
	}
}
public class T_base_skill_buffContainer{
	private int _version;

	private List<com.game.data.bean.T_base_skill_buff> _list = new List<com.game.data.bean.T_base_skill_buff>();

	private Dictionary<int,com.game.data.bean.T_base_skill_buff> _dict = new Dictionary<int,com.game.data.bean.T_base_skill_buff>();

	/// <summary>
	/// The count comes straight from the stream. A zero or negative value leaves the list and
	/// dictionary empty.
	/// </summary>
	public T_base_skill_buffContainer(ByteArray bytes){
		_version = bytes.ReadInt();
		int count = bytes.ReadInt ();
		for(int index=0;index<count;index++){
			com.game.data.bean.T_base_skill_buff buff = new com.game.data.bean.T_base_skill_buff ();
			buff.read (bytes);
			_list.Add (buff);
			// Assignment through the indexer means a repeated BUFF_ID replaces the earlier entry
			// instead of throwing. The list still holds both records.
			_dict[buff.BUFF_ID] = buff;
		}
	}
	public List<com.game.data.bean.T_base_skill_buff> list
	{
		get{
			return _list;
		}
	}
	public Dictionary<int,com.game.data.bean.T_base_skill_buff> dict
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
