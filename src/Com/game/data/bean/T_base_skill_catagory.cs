/*
 * Reads the skill category table, in which all seven columns are ints. The container consumes a
 * version and a count, constructs each T_base_skill_catagory and lets it read its own fields. It
 * then stores the record in a list and in a dictionary keyed by the int BASE_SKILL.
 */
using System.Collections.Generic;

namespace com.game.data.bean{
	public class T_base_skill_catagory : Bean<T_base_skill_catagory>
	{
		
		private int _BASE_SKILL;
		
		private int _SKILL_TYPE;
		
		private int _SKILL_TYPE_OLD;
		
		private int _IS_STATUS_SKILL;
		
		private int _STUDY_LEVEL;
		
		private int _POS;
		
		private int _UP;
		

		public T_base_skill_catagory(){
			
		}

		/// <summary>
		/// Seven consecutive int reads. Because every column has the same type, swapping two lines
		/// would raise no error; it would silently put values into the wrong properties.
		/// </summary>
		public override bool read(ByteArray paramByteArray)
		{
		    _BASE_SKILL = this.readInt (paramByteArray);
		    _SKILL_TYPE = this.readInt (paramByteArray);
		    _SKILL_TYPE_OLD = this.readInt (paramByteArray);
		    _IS_STATUS_SKILL = this.readInt (paramByteArray);
		    _STUDY_LEVEL = this.readInt (paramByteArray);
		    _POS = this.readInt (paramByteArray);
		    _UP = this.readInt (paramByteArray);

		    return true;
		}
		

		public override bool write(ByteArray paramByteArray)
		{
		    return true;
		}
		

		
		public int BASE_SKILL
		{
			get{
				return _BASE_SKILL;
			}
		}
		
		public int SKILL_TYPE
		{
			get{
				return _SKILL_TYPE;
			}
		}
		
		public int SKILL_TYPE_OLD
		{
			get{
				return _SKILL_TYPE_OLD;
			}
		}
		
		public int IS_STATUS_SKILL
		{
			get{
				return _IS_STATUS_SKILL;
			}
		}
		
		public int STUDY_LEVEL
		{
			get{
				return _STUDY_LEVEL;
			}
		}
		
		public int POS
		{
			get{
				return _POS;
			}
		}
		
		public int UP
		{
			get{
				return _UP;
			}
		}
		
	}
}
public class T_base_skill_catagoryContainer{
	private int _version;

	private List<com.game.data.bean.T_base_skill_catagory> _list = new List<com.game.data.bean.T_base_skill_catagory>();

	private Dictionary<int,com.game.data.bean.T_base_skill_catagory> _dict = new Dictionary<int,com.game.data.bean.T_base_skill_catagory>();

	/// <summary>
	/// The stream must be positioned at the version int. Rows follow with no separator, and a count
	/// of zero or below yields empty collections.
	/// </summary>
	public T_base_skill_catagoryContainer(ByteArray bytes){
		_version = bytes.ReadInt();
		int len = bytes.ReadInt ();
		for(int i=0;i<len;i++){
			com.game.data.bean.T_base_skill_catagory info = new com.game.data.bean.T_base_skill_catagory ();
			info.read (bytes);
			_list.Add (info);
			// A later record with the same BASE_SKILL wins in the dictionary, while the list keeps
			// every record in stream order.
			_dict[info.BASE_SKILL] = info;
			
		}
	}
	public List<com.game.data.bean.T_base_skill_catagory> list
	{
		get{
			return _list;
		}
	}
	public Dictionary<int,com.game.data.bean.T_base_skill_catagory> dict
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
