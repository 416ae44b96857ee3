/*
 * Holds one row of two integers and a DESC string, filled by read in that stream order.
 */
using com.game;

namespace com.game.data.bean
{
	public class T_base_common_constant : Bean<T_base_common_constant>
	{
		private int _KEY;
		private int _VALUE;
		private string _DESC;

		public override bool read(ByteArray paramByteArray)
		{
			// The container stores this row under KEY as a string, e.g. 5 under "5".
			_KEY = readInt(paramByteArray);
			_VALUE = readInt(paramByteArray);
			_DESC = readString(paramByteArray);
			return true;
		}

		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		public int KEY{
			get{
				return _KEY;
			}
		}
		public int VALUE{
			get{
				return _VALUE;
			}
		}
		public string DESC{
			get{
				return _DESC;
			}
		}
	}

}
