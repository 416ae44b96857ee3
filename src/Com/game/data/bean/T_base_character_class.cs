/*
 * Holds one character class row of six integers and four strings, filled by read in stream order
 * and exposed read-only; its container keeps the rows only in a list.
 */
using com.game;

namespace com.game.data.bean
{
	public class T_base_character_class : Bean<T_base_character_class>
	{
		private int _ID;
		private int _CLASS_LEVEL;
		private int _UPLEVEL;
		private int _EQU_QUALITAT;
		private int _EQU_LEVEL;
		private string _LIMIT_LEVEL;
		private string _SUBTYPE;
		private int _EXP;
		private string _ITEM;
		private string _PRO;

		public override bool read(ByteArray paramByteArray)
		{
			// The five leading integers run from ID to EQU_LEVEL; every read consumes the next
			// stream value, so the order must match the data.
			_ID = readInt(paramByteArray);
			_CLASS_LEVEL = readInt(paramByteArray);
			_UPLEVEL = readInt(paramByteArray);
			_EQU_QUALITAT = readInt(paramByteArray);
			_EQU_LEVEL = readInt(paramByteArray);
			// LIMIT_LEVEL and SUBTYPE are strings, EXP is an integer between them and the last two
			// strings ITEM and PRO.
			_LIMIT_LEVEL = readString(paramByteArray);
			_SUBTYPE = readString(paramByteArray);
			_EXP = readInt(paramByteArray);
			_ITEM = readString(paramByteArray);
			_PRO = readString(paramByteArray);
			return true;
		}

		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		public int ID{
			get{
				return _ID;
			}
		}
		public int CLASS_LEVEL{
			get{
				return _CLASS_LEVEL;
			}
		}
		public int UPLEVEL{
			get{
				return _UPLEVEL;
			}
		}
		public int EQU_QUALITAT{
			get{
				return _EQU_QUALITAT;
			}
		}
		public int EQU_LEVEL{
			get{
				return _EQU_LEVEL;
			}
		}
		public string LIMIT_LEVEL{
			get{
				return _LIMIT_LEVEL;
			}
		}
		public string SUBTYPE{
			get{
				return _SUBTYPE;
			}
		}
		public int EXP{
			get{
				return _EXP;
			}
		}
		public string ITEM{
			get{
				return _ITEM;
			}
		}
		public string PRO{
			get{
				return _PRO;
			}
		}
	}

}
