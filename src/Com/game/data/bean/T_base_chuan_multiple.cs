/*
 * Holds one row of two integers, MAR then MULTIPLE, filled by read in that stream order; the
 * container keeps the rows only in a list.
 */
using com.game;

namespace com.game.data.bean
{
	public class T_base_chuan_multiple : Bean<T_base_chuan_multiple>
	{
		private int _MAR;
		private int _MULTIPLE;

		public override bool read(ByteArray paramByteArray)
		{
			_MAR = readInt(paramByteArray);
			_MULTIPLE = readInt(paramByteArray);
			return true;
		}

		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		public int MAR{
			get{
				return _MAR;
			}
		}
		public int MULTIPLE{
			get{
				return _MULTIPLE;
			}
		}
	}

}
