/*
 * Holds one row of an integer, a string and an integer, filled by read in that stream order and
 * exposed read-only.
 */
using com.game;

namespace com.game.data.bean
{
	public class T_base_beset : Bean<T_base_beset>
	{
		private int _EQUIP_SUBTYPE;
		private string _GEM_SUBTYPE;
		private int _MOST;

		public override bool read(ByteArray paramByteArray)
		{
			_EQUIP_SUBTYPE = readInt(paramByteArray);
			_GEM_SUBTYPE = readString(paramByteArray);
			_MOST = readInt(paramByteArray);
			return true;
		}

		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		/// <summary>
		/// The container adds rows to its dictionary by this value with Add, so a duplicate throws.
		/// </summary>
		public int EQUIP_SUBTYPE{
			get{
				return _EQUIP_SUBTYPE;
			}
		}
		public string GEM_SUBTYPE{
			get{
				return _GEM_SUBTYPE;
			}
		}
		public int MOST{
			get{
				return _MOST;
			}
		}
	}

}
