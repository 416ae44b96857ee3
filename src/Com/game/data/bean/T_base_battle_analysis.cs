/*
 * Holds one analysis row of four integers and a description string, filled by read in stream order
 * and exposed read-only.
 */
using com.game;

namespace com.game.data.bean
{
	public class T_base_battle_analysis : Bean<T_base_battle_analysis>
	{
		private int _ID;
		private int _BATTLE;
		private int _LEVEL;
		private string _DESC;
		private int _LINK_ID;

		public override bool read(ByteArray paramByteArray)
		{
			// The DESC string sits between LEVEL and LINK_ID in the stream, so reordering these
			// reads misaligns LINK_ID. ID with LEVEL forms the container's lookup key.
			_ID = readInt(paramByteArray);
			_BATTLE = readInt(paramByteArray);
			_LEVEL = readInt(paramByteArray);
			_DESC = readString(paramByteArray);
			_LINK_ID = readInt(paramByteArray);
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
		public int BATTLE{
			get{
				return _BATTLE;
			}
		}
		public int LEVEL{
			get{
				return _LEVEL;
			}
		}
		public string DESC{
			get{
				return _DESC;
			}
		}
		public int LINK_ID{
			get{
				return _LINK_ID;
			}
		}
	}

}
