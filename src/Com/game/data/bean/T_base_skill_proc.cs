/*
 * Reads the skill process table, in which most columns are strings: of the eleven values per row,
 * only BASE_SKILL_ID, TARGETS_PLAN and CASTING_DISTANCE are ints. The container reads a version
 * and a row count, lets each T_base_skill_proc consume its row from the shared ByteArray, and
 * files it in a list in stream order and in a dictionary keyed by BASE_SKILL_ID as a decimal
 * string. Values such as HURT_DELAY and SCOPE_OF_DAMAGE stay as raw strings; this class does no
 * parsing.
 */
using System.Collections.Generic;

namespace com.game.data.bean{
	public class T_base_skill_proc : Bean<T_base_skill_proc>
	{
		
		private int _BASE_SKILL_ID;
		
		private string _ATTACK_ACTION;
		
		private string _ATTACK_EFFECT;
		
		private string _ATTACK_SOUND;
		
		private string _SKILL_EFFECT;
		
		private string _HURT_DELAY;
		
		private string _SKILL_SOUND;
		
		private int _TARGETS_PLAN;
		
		private string _BUFFER_ID;
		
		private int _CASTING_DISTANCE;
		
		private string _SCOPE_OF_DAMAGE;
		

		public T_base_skill_proc(){
			
		}

		/// <summary>
		/// Read order is int, six strings, int, string, int, string. It must line up with the
		/// stored columns, because the next read, and the next row, begin where this one stops.
		/// </summary>
		public override bool read(ByteArray paramByteArray)
		{
		    _BASE_SKILL_ID = this.readInt (paramByteArray);
		    _ATTACK_ACTION = this.readString (paramByteArray);
		    _ATTACK_EFFECT = this.readString (paramByteArray);
		    _ATTACK_SOUND = this.readString (paramByteArray);
		    _SKILL_EFFECT = this.readString (paramByteArray);
		    _HURT_DELAY = this.readString (paramByteArray);
		    _SKILL_SOUND = this.readString (paramByteArray);
		    _TARGETS_PLAN = this.readInt (paramByteArray);
		    _BUFFER_ID = this.readString (paramByteArray);
		    _CASTING_DISTANCE = this.readInt (paramByteArray);
		    _SCOPE_OF_DAMAGE = this.readString (paramByteArray);

		    return true;
		}
		

		public override bool write(ByteArray paramByteArray)
		{
		    return true;
		}
		

		
		public int BASE_SKILL_ID
		{
			get{
				return _BASE_SKILL_ID;
			}
		}
		
		public string ATTACK_ACTION
		{
			get{
				return _ATTACK_ACTION;
			}
		}
		
		public string ATTACK_EFFECT
		{
			get{
				return _ATTACK_EFFECT;
			}
		}
		
		public string ATTACK_SOUND
		{
			get{
				return _ATTACK_SOUND;
			}
		}
		
		public string SKILL_EFFECT
		{
			get{
				return _SKILL_EFFECT;
			}
		}
		
		public string HURT_DELAY
		{
			get{
				return _HURT_DELAY;
			}
		}
		
		public string SKILL_SOUND
		{
			get{
				return _SKILL_SOUND;
			}
		}
		
		public int TARGETS_PLAN
		{
			get{
				return _TARGETS_PLAN;
			}
		}
		
		public string BUFFER_ID
		{
			get{
				return _BUFFER_ID;
			}
		}
		
		public int CASTING_DISTANCE
		{
			get{
				return _CASTING_DISTANCE;
			}
		}
		
		public string SCOPE_OF_DAMAGE
		{
			get{
				return _SCOPE_OF_DAMAGE;
			}
		}
		
	}
}
public class T_base_skill_procContainer{
	private int _version;

	private List<com.game.data.bean.T_base_skill_proc> _list = new List<com.game.data.bean.T_base_skill_proc>();

	private Dictionary<string,com.game.data.bean.T_base_skill_proc> _dict = new Dictionary<string,com.game.data.bean.T_base_skill_proc>();

	/// <summary>
	/// Rows are read back to back without per-row lengths, so the count must equal the number of
	/// stored rows. A count of zero or below leaves both collections empty.
	/// </summary>
	public T_base_skill_procContainer(ByteArray bytes){
		_version = bytes.ReadInt();
		int len = bytes.ReadInt ();
		for(int i=0;i<len;i++){
			com.game.data.bean.T_base_skill_proc info = new com.game.data.bean.T_base_skill_proc ();
			info.read (bytes);
			_list.Add (info);
			// BASE_SKILL_ID 12 is stored under the key "12". A repeated id overwrites the earlier
			// dictionary entry.
			_dict[info.BASE_SKILL_ID+""] = info;
			
		}
	}
	public List<com.game.data.bean.T_base_skill_proc> list
	{
		get{
			return _list;
		}
	}
	public Dictionary<string,com.game.data.bean.T_base_skill_proc> dict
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
