
/*
 * Holds one record of a binary skill table. read fills the private fields one after another from a
 * ByteArray, and the read-only properties return them unchanged. T_base_sz_skillContainer creates
 * one instance per record, calls read on a shared stream, and indexes the result by SKILL_ID.
 */
namespace com.game.data.bean
{
	public class T_base_sz_skill :  Bean<T_base_sz_skill>
	{    
		private int _SKILL_ID;
		private int _BASE_SKILL_ID;
		private string _NAME;
		private int _SKILL_LEVEL;
		private int _SKILL_TYPE;
		private int _COST_NEILI;
		private int _SKILL_CD;
		private int _CASTER_TIME;
		private int _CX_TIME;
		private string _SKILL_EFFECT;
		private int _JJ_DMG_RATE;
		private int _EXT_JJ_DMG;
		private string _CONTENT;
		private string _CONTENT_PARAM;
		private string _ICON;
		private int _SEGMENT;
		private int _RELEASECOUNT;
		private int _DMG_RATE;
		private int _ADD_BATTLE;

		
		public T_base_sz_skill():base()
		{
		
		}
		
		/// <summary>
		/// Consumes the fields in the exact order the stream stores them, mixing integer and string
		/// reads. Each read continues where the previous one stopped, so moving, adding or dropping
		/// a line shifts every later field and every later record in the same stream. It always
		/// returns true, so a short or malformed stream shows up only through whatever readInt or
		/// readString do.
		/// </summary>
		public override bool read(ByteArray paramByteArray)
		{
			_SKILL_ID = readInt (paramByteArray);
			// BASE_SKILL_ID is a separate integer column from SKILL_ID; the container uses only
			// SKILL_ID as its lookup key.
			_BASE_SKILL_ID = readInt (paramByteArray);
			_NAME = readString (paramByteArray);
			_SKILL_LEVEL = readInt (paramByteArray);
			_SKILL_TYPE = readInt (paramByteArray);
			_COST_NEILI = readInt (paramByteArray);
			_SKILL_CD = readInt (paramByteArray);
			_CASTER_TIME = readInt (paramByteArray);
			_CX_TIME = readInt (paramByteArray);
			_SKILL_EFFECT = readString (paramByteArray);
			_JJ_DMG_RATE = readInt (paramByteArray);
			_EXT_JJ_DMG = readInt (paramByteArray);
			_CONTENT = readString (paramByteArray);
			_CONTENT_PARAM = readString (paramByteArray);
			_ICON = readString (paramByteArray);
			_SEGMENT = readInt (paramByteArray);
			_RELEASECOUNT = readInt (paramByteArray);
			_DMG_RATE = readInt (paramByteArray);
			_ADD_BATTLE = readInt (paramByteArray);
		
			return true;
		}
		
		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		
			public int SKILL_ID{
				get { return _SKILL_ID; }
			}
			

			public int BASE_SKILL_ID{
				get { return _BASE_SKILL_ID; }
			}
			

			public string NAME{
				get { return _NAME; }
			}
			

			public int SKILL_LEVEL{
				get { return _SKILL_LEVEL; }
			}
			

			public int SKILL_TYPE{
				get { return _SKILL_TYPE; }
			}
			

			public int COST_NEILI{
				get { return _COST_NEILI; }
			}
			

			public int SKILL_CD{
				get { return _SKILL_CD; }
			}
			

			public int CASTER_TIME{
				get { return _CASTER_TIME; }
			}
			

			public int CX_TIME{
				get { return _CX_TIME; }
			}
			

			public string SKILL_EFFECT{
				get { return _SKILL_EFFECT; }
			}
			

			public int JJ_DMG_RATE{
				get { return _JJ_DMG_RATE; }
			}
			

			public int EXT_JJ_DMG{
				get { return _EXT_JJ_DMG; }
			}
			

			public string CONTENT{
				get { return _CONTENT; }
			}
			

			public string CONTENT_PARAM{
				get { return _CONTENT_PARAM; }
			}
			

			public string ICON{
				get { return _ICON; }
			}
			

			public int SEGMENT{
				get { return _SEGMENT; }
			}
			

			public int RELEASECOUNT{
				get { return _RELEASECOUNT; }
			}
			

			public int DMG_RATE{
				get { return _DMG_RATE; }
			}
			

			public int ADD_BATTLE{
				get { return _ADD_BATTLE; }
			}

		}
}
