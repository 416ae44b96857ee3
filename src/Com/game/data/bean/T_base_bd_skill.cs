/*
 * Holds one skill row of thirteen integers and six strings, set only by read and exposed
 * read-only. The container reads rows back to back from one ByteArray and indexes them by SKILL_ID
 * as a string, so read must consume exactly this row's values in order or every later row shifts.
 */
using com.game;

namespace com.game.data.bean
{
	public class T_base_bd_skill : Bean<T_base_bd_skill>
	{
		private int _SKILL_ID;
		private int _BASE_SKILL_ID;
		private string _NAME;
		private int _BEFORE_SKILL_ID;
		private int _SKILL_LEVEL;
		private int _STUDY_LEVEL;
		private int _CAREER;
		private int _CAMP_LEVEL;
		private int _COST_LILIAN;
		private int _COST_MONEY;
		private int _ITEM_ID;
		private int _ITEM_NUM;
		private int _DIRECT_ADD_PRO;
		private string _SKILL_EFFECT;
		private string _SKILL_EFFECT1;
		private string _SKILL_EFFECT2;
		private string _CONTENT;
		private string _CONTENT_PARAM;
		private int _ADD_BATTLE;

		public override bool read(ByteArray paramByteArray)
		{
			// SKILL_ID comes first and becomes the container's dictionary key, for example 1001 is
			// stored under "1001".
			_SKILL_ID = readInt(paramByteArray);
			_BASE_SKILL_ID = readInt(paramByteArray);
			// NAME is the only string among the first thirteen values; the rest of that stretch
			// are integers.
			_NAME = readString(paramByteArray);
			_BEFORE_SKILL_ID = readInt(paramByteArray);
			_SKILL_LEVEL = readInt(paramByteArray);
			_STUDY_LEVEL = readInt(paramByteArray);
			_CAREER = readInt(paramByteArray);
			_CAMP_LEVEL = readInt(paramByteArray);
			_COST_LILIAN = readInt(paramByteArray);
			_COST_MONEY = readInt(paramByteArray);
			_ITEM_ID = readInt(paramByteArray);
			_ITEM_NUM = readInt(paramByteArray);
			_DIRECT_ADD_PRO = readInt(paramByteArray);
			// Five strings follow in a row here, then a single integer ADD_BATTLE closes the row;
			// inserting a column means adding its read at the same stream position.
			_SKILL_EFFECT = readString(paramByteArray);
			_SKILL_EFFECT1 = readString(paramByteArray);
			_SKILL_EFFECT2 = readString(paramByteArray);
			_CONTENT = readString(paramByteArray);
			_CONTENT_PARAM = readString(paramByteArray);
			_ADD_BATTLE = readInt(paramByteArray);
			return true;
		}

		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		/// <summary>
		/// A repeated SKILL_ID across rows leaves only the last one reachable through the
		/// container's dictionary, though every row stays in its list.
		/// </summary>
		public int SKILL_ID{
			get{
				return _SKILL_ID;
			}
		}
		public int BASE_SKILL_ID{
			get{
				return _BASE_SKILL_ID;
			}
		}
		public string NAME{
			get{
				return _NAME;
			}
		}
		public int BEFORE_SKILL_ID{
			get{
				return _BEFORE_SKILL_ID;
			}
		}
		public int SKILL_LEVEL{
			get{
				return _SKILL_LEVEL;
			}
		}
		public int STUDY_LEVEL{
			get{
				return _STUDY_LEVEL;
			}
		}
		public int CAREER{
			get{
				return _CAREER;
			}
		}
		public int CAMP_LEVEL{
			get{
				return _CAMP_LEVEL;
			}
		}
		public int COST_LILIAN{
			get{
				return _COST_LILIAN;
			}
		}
		public int COST_MONEY{
			get{
				return _COST_MONEY;
			}
		}
		public int ITEM_ID{
			get{
				return _ITEM_ID;
			}
		}
		public int ITEM_NUM{
			get{
				return _ITEM_NUM;
			}
		}
		public int DIRECT_ADD_PRO{
			get{
				return _DIRECT_ADD_PRO;
			}
		}
		public string SKILL_EFFECT{
			get{
				return _SKILL_EFFECT;
			}
		}
		public string SKILL_EFFECT1{
			get{
				return _SKILL_EFFECT1;
			}
		}
		public string SKILL_EFFECT2{
			get{
				return _SKILL_EFFECT2;
			}
		}
		public string CONTENT{
			get{
				return _CONTENT;
			}
		}
		public string CONTENT_PARAM{
			get{
				return _CONTENT_PARAM;
			}
		}
		public int ADD_BATTLE{
			get{
				return _ADD_BATTLE;
			}
		}
	}

}
