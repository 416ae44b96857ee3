/*
 * Holds one buff display row of ten integers and three strings, set only by read and exposed
 * read-only. The container indexes rows by BUFFID and returns them through GetBuffShow, which
 * gives null for an unknown id.
 */
using com.game;

namespace com.game.data.bean
{
	public class T_base_buff_show : Bean<T_base_buff_show>
	{
		private int _BUFFID;
		private int _BUFFTYPE;
		private int _BUFFEFFECTTYPE;
		private string _EFFECTPARTICLE1;
		private string _EFFECTPARTICLE2;
		private int _GROUNDSHOWID;
		private int _JijiaMakeUp;
		private int _WEAPON;
		private int _CLOTH;
		private int _WING;
		private int _RIDE;
		private int _MAKEUP;
		private string _DESC;

		public override bool read(ByteArray paramByteArray)
		{
			// BUFFID is read first and becomes the container's dictionary key; a later row with
			// the same BUFFID replaces the earlier one there.
			_BUFFID = readInt(paramByteArray);
			_BUFFTYPE = readInt(paramByteArray);
			_BUFFEFFECTTYPE = readInt(paramByteArray);
			// The two particle strings come right after the three leading integers, and DESC is
			// the last value of the row.
			_EFFECTPARTICLE1 = readString(paramByteArray);
			_EFFECTPARTICLE2 = readString(paramByteArray);
			_GROUNDSHOWID = readInt(paramByteArray);
			_JijiaMakeUp = readInt(paramByteArray);
			// WEAPON, CLOTH, WING, RIDE and MAKEUP follow as five consecutive integers; their
			// order here must match the stream.
			_WEAPON = readInt(paramByteArray);
			_CLOTH = readInt(paramByteArray);
			_WING = readInt(paramByteArray);
			_RIDE = readInt(paramByteArray);
			_MAKEUP = readInt(paramByteArray);
			_DESC = readString(paramByteArray);
			return true;
		}

		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		public int BUFFID{
			get{
				return _BUFFID;
			}
		}
		public int BUFFTYPE{
			get{
				return _BUFFTYPE;
			}
		}
		public int BUFFEFFECTTYPE{
			get{
				return _BUFFEFFECTTYPE;
			}
		}
		public string EFFECTPARTICLE1{
			get{
				return _EFFECTPARTICLE1;
			}
		}
		public string EFFECTPARTICLE2{
			get{
				return _EFFECTPARTICLE2;
			}
		}
		public int GROUNDSHOWID{
			get{
				return _GROUNDSHOWID;
			}
		}
		public int JijiaMakeUp{
			get{
				return _JijiaMakeUp;
			}
		}
		public int WEAPON{
			get{
				return _WEAPON;
			}
		}
		public int CLOTH{
			get{
				return _CLOTH;
			}
		}
		public int WING{
			get{
				return _WING;
			}
		}
		public int RIDE{
			get{
				return _RIDE;
			}
		}
		public int MAKEUP{
			get{
				return _MAKEUP;
			}
		}
		public string DESC{
			get{
				return _DESC;
			}
		}
	}

}
