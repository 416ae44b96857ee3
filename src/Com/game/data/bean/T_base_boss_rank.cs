/*
 * Holds one row of two integers and a reward string, filled by read in stream order; its container
 * keeps these rows only in a list, with no keyed index.
 */
using com.game;

namespace com.game.data.bean
{
	public class T_base_boss_rank : Bean<T_base_boss_rank>
	{
		private int _RBOSSID;
		private int _RBOSSTYPE;
		private string _RBOSS_REWARD;

		public override bool read(ByteArray paramByteArray)
		{
			_RBOSSID = readInt(paramByteArray);
			_RBOSSTYPE = readInt(paramByteArray);
			_RBOSS_REWARD = readString(paramByteArray);
			return true;
		}

		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		public int RBOSSID{
			get{
				return _RBOSSID;
			}
		}
		public int RBOSSTYPE{
			get{
				return _RBOSSTYPE;
			}
		}
		public string RBOSS_REWARD{
			get{
				return _RBOSS_REWARD;
			}
		}
	}

}
