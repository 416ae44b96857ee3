/*
 * Holds one table row of three integers, set only by read and exposed through read-only
 * properties.
 */
using com.game;

namespace com.game.data.bean
{
	public class T_base_baohu_exp : Bean<T_base_baohu_exp>
	{
		private int _MIN_LEVEL;
		private int _MAX_LEVEL;
		private int _MAX_EXP;

		public override bool read(ByteArray paramByteArray)
		{
			// Order must match the stream: each readInt consumes the next value, so swapping lines
			// swaps the fields.
			_MIN_LEVEL = readInt(paramByteArray);
			_MAX_LEVEL = readInt(paramByteArray);
			_MAX_EXP = readInt(paramByteArray);
			return true;
		}

		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		public int MIN_LEVEL{
			get{
				return _MIN_LEVEL;
			}
		}
		public int MAX_LEVEL{
			get{
				return _MAX_LEVEL;
			}
		}
		public int MAX_EXP{
			get{
				return _MAX_EXP;
			}
		}
	}

}
