/*
 * Holds one row of three integers, a level bound pair and a BASE_REWARD, filled by read in stream
 * order and exposed read-only.
 */
using com.game;

namespace com.game.data.bean
{
	public class T_base_chuan : Bean<T_base_chuan>
	{
		private int _MIN_LEVEL;
		private int _MAX_LEVEL;
		private int _BASE_REWARD;

		public override bool read(ByteArray paramByteArray)
		{
			// Swapping these reads swaps the fields silently.
			_MIN_LEVEL = readInt(paramByteArray);
			_MAX_LEVEL = readInt(paramByteArray);
			_BASE_REWARD = readInt(paramByteArray);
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
		public int BASE_REWARD{
			get{
				return _BASE_REWARD;
			}
		}
	}

}
