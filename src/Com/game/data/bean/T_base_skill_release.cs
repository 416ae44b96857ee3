/*
 * Deserializes the skill release table, the widest in this set at thirty-one columns per row.
 * STATENAME and BUFFER_ID are strings and every other column is an int.
 * T_base_skill_releaseContainer reads a version and a row count from the ByteArray, creates one
 * T_base_skill_release per row, lets it read its columns in sequence, and stores it in a list and
 * in a dictionary, exposed as Dict, keyed by the int BASE_SKILL_ID. Values are held exactly as
 * read; nothing here checks ranges or resolves ids such as NEXTSKILLID against other rows.
 */
using System.Collections.Generic;

namespace com.game.data.bean{
	/**
	 * 技能
	 */ 
	public class T_base_skill_release : Bean<T_base_skill_release>
	{
		
		private int _BASE_SKILL_ID;
		
		/// <summary>
		/// An int here, while the column of the same name in T_base_skill_proc is a string, so
		/// values from the two tables cannot be swapped for one another. The same holds for
		/// ATTACK_EFFECT.
		/// </summary>
		private int _ATTACK_ACTION;
		
		private string _STATENAME;
		
		private int _SHAKE1;
		
		private int _SHAKE2;
		
		private int _SHAKE3;
		
		private int _HITSHAKEID;
		
		private int _CAMCURVE;
		
		private int _TIMESCALECURVE;
		
		private int _INTPARAM1;
		
		private int _INTPARAM2;
		
		private int _UseLensDistortion;
		
		private int _LensDistortionDelay;
		
		private int _ACTIONCD;
		
		private int _LOSECOMBTM;
		
		/// <summary>
		/// Holds a raw id as read. This class does not check that a row with that BASE_SKILL_ID
		/// exists in the container.
		/// </summary>
		private int _NEXTSKILLID;
		
		private int _ATTACK_EFFECT;
		
		private string _BUFFER_ID;
		
		private int _CASTING_DISTANCE;
		
		private int _SEARCHRANGE;
		
		private int _DAMAGETYPE;
		
		private int _DAMAGEPARAM1;
		
		private int _DAMAGEPARAM2;
		
		private int _DAMAGEPARAM3;
		
		private int _EFFECTTARGETTYPE;
		
		private int _EFFECTTARGETPARAM1;
		
		private int _EFFECTTARGETPARAM2;
		
		private int _WARNINGTYPE;
		
		private int _WARNINGRANGE;
		
		private int _TARGETALLIANCE;
		
		private int _NODMGONUSE;
		

		public T_base_skill_release(){
			
		}

		/// <summary>
		/// Strings are read at position three (STATENAME) and position eighteen (BUFFER_ID); all
		/// other reads are ints. The whole row is positional, so a new column must be read at the
		/// same position it has in the stored data. Otherwise every following value and every
		/// following row shifts, for example BUFFER_ID would receive what belongs to
		/// CASTING_DISTANCE.
		/// </summary>
		public override bool read(ByteArray paramByteArray)
		{
		    _BASE_SKILL_ID = this.readInt (paramByteArray);
		    _ATTACK_ACTION = this.readInt (paramByteArray);
		    _STATENAME = this.readString (paramByteArray);
		    _SHAKE1 = this.readInt (paramByteArray);
		    _SHAKE2 = this.readInt (paramByteArray);
		    _SHAKE3 = this.readInt (paramByteArray);
		    _HITSHAKEID = this.readInt (paramByteArray);
		    _CAMCURVE = this.readInt (paramByteArray);
		    _TIMESCALECURVE = this.readInt (paramByteArray);
		    _INTPARAM1 = this.readInt (paramByteArray);
		    _INTPARAM2 = this.readInt (paramByteArray);
		    _UseLensDistortion = this.readInt (paramByteArray);
		    _LensDistortionDelay = this.readInt (paramByteArray);
		    _ACTIONCD = this.readInt (paramByteArray);
		    _LOSECOMBTM = this.readInt (paramByteArray);
		    _NEXTSKILLID = this.readInt (paramByteArray);
		    _ATTACK_EFFECT = this.readInt (paramByteArray);
		    _BUFFER_ID = this.readString (paramByteArray);
		    _CASTING_DISTANCE = this.readInt (paramByteArray);
		    _SEARCHRANGE = this.readInt (paramByteArray);
		    _DAMAGETYPE = this.readInt (paramByteArray);
		    _DAMAGEPARAM1 = this.readInt (paramByteArray);
		    _DAMAGEPARAM2 = this.readInt (paramByteArray);
		    _DAMAGEPARAM3 = this.readInt (paramByteArray);
		    _EFFECTTARGETTYPE = this.readInt (paramByteArray);
		    _EFFECTTARGETPARAM1 = this.readInt (paramByteArray);
		    _EFFECTTARGETPARAM2 = this.readInt (paramByteArray);
		    _WARNINGTYPE = this.readInt (paramByteArray);
		    _WARNINGRANGE = this.readInt (paramByteArray);
		    _TARGETALLIANCE = this.readInt (paramByteArray);
		    _NODMGONUSE = this.readInt (paramByteArray);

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
		
		public int ATTACK_ACTION
		{
			get{
				return _ATTACK_ACTION;
			}
		}
		
		public string STATENAME
		{
			get{
				return _STATENAME;
			}
		}
		
		public int SHAKE1
		{
			get{
				return _SHAKE1;
			}
		}
		
		public int SHAKE2
		{
			get{
				return _SHAKE2;
			}
		}
		
		public int SHAKE3
		{
			get{
				return _SHAKE3;
			}
		}
		
		public int HITSHAKEID
		{
			get{
				return _HITSHAKEID;
			}
		}
		
		public int CAMCURVE
		{
			get{
				return _CAMCURVE;
			}
		}
		
		public int TIMESCALECURVE
		{
			get{
				return _TIMESCALECURVE;
			}
		}
		
		public int INTPARAM1
		{
			get{
				return _INTPARAM1;
			}
		}
		
		public int INTPARAM2
		{
			get{
				return _INTPARAM2;
			}
		}
		
		public int UseLensDistortion
		{
			get{
				return _UseLensDistortion;
			}
		}
		
		public int LensDistortionDelay
		{
			get{
				return _LensDistortionDelay;
			}
		}
		
		public int ACTIONCD
		{
			get{
				return _ACTIONCD;
			}
		}
		
		public int LOSECOMBTM
		{
			get{
				return _LOSECOMBTM;
			}
		}
		
		public int NEXTSKILLID
		{
			get{
				return _NEXTSKILLID;
			}
		}
		
		public int ATTACK_EFFECT
		{
			get{
				return _ATTACK_EFFECT;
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
		
		public int SEARCHRANGE
		{
			get{
				return _SEARCHRANGE;
			}
		}
		
		public int DAMAGETYPE
		{
			get{
				return _DAMAGETYPE;
			}
		}
		
		public int DAMAGEPARAM1
		{
			get{
				return _DAMAGEPARAM1;
			}
		}
		
		public int DAMAGEPARAM2
		{
			get{
				return _DAMAGEPARAM2;
			}
		}
		
		public int DAMAGEPARAM3
		{
			get{
				return _DAMAGEPARAM3;
			}
		}
		
		public int EFFECTTARGETTYPE
		{
			get{
				return _EFFECTTARGETTYPE;
			}
		}
		
		public int EFFECTTARGETPARAM1
		{
			get{
				return _EFFECTTARGETPARAM1;
			}
		}
		
		public int EFFECTTARGETPARAM2
		{
			get{
				return _EFFECTTARGETPARAM2;
			}
		}
		
		public int WARNINGTYPE
		{
			get{
				return _WARNINGTYPE;
			}
		}
		
		public int WARNINGRANGE
		{
			get{
				return _WARNINGRANGE;
			}
		}
		
		public int TARGETALLIANCE
		{
			get{
				return _TARGETALLIANCE;
			}
		}
		
		public int NODMGONUSE
		{
			get{
				return _NODMGONUSE;
			}
		}
		
	}
}
public class T_base_skill_releaseContainer{
	private int _version;

	private List<com.game.data.bean.T_base_skill_release> _list = new List<com.game.data.bean.T_base_skill_release>();

	private Dictionary<int,com.game.data.bean.T_base_skill_release> _Dict = new Dictionary<int,com.game.data.bean.T_base_skill_release>();

	/// <summary>
	/// Version first, then the count, then rows with no separators. The count must match the rows
	/// actually stored, and a count of zero or below yields empty collections.
	/// </summary>
	public T_base_skill_releaseContainer(ByteArray bytes){
		_version = bytes.ReadInt();
		int len = bytes.ReadInt ();
		for(int i=0;i<len;i++){
			com.game.data.bean.T_base_skill_release info = new com.game.data.bean.T_base_skill_release ();
			info.read (bytes);
			_list.Add (info);
			// Uses an int key, unlike the string-keyed tables. A duplicate BASE_SKILL_ID keeps
			// only the last row in Dict, while the list keeps all rows.
			_Dict[info.BASE_SKILL_ID] = info;
			
		}
	}
	public List<com.game.data.bean.T_base_skill_release> list
	{
		get{
			return _list;
		}
	}
	public Dictionary<int,com.game.data.bean.T_base_skill_release> Dict
	{
		get{
			return _Dict;
		}
	}
	public int version
	{
		get{
			return _version;
		}
	}

}
