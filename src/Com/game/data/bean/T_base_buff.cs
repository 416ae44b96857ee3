/*
 * Holds one buff row of six integers and three strings, set only by read and exposed read-only;
 * the container indexes rows by BUFF_ID.
 */
using com.game;

namespace com.game.data.bean
{
	public class T_base_buff : Bean<T_base_buff>
	{
		private int _BUFF_ID;
		private int _BUFF_TYPE;
		private string _NAME;
		private int _INTERVAL_TIME;
		private int _EFFECT_VALUE;
		private int _MAX_EFFECT_VALUE;
		private int _VALID_TIME;
		private string _ICON;
		private string _DESC;

		public override bool read(ByteArray paramByteArray)
		{
			// Each call consumes the next value from the shared ByteArray, so this order must
			// match the data; NAME, ICON and DESC are the strings, read at the third, eighth and
			// ninth positions.
			_BUFF_ID = readInt(paramByteArray);
			_BUFF_TYPE = readInt(paramByteArray);
			_NAME = readString(paramByteArray);
			_INTERVAL_TIME = readInt(paramByteArray);
			_EFFECT_VALUE = readInt(paramByteArray);
			_MAX_EFFECT_VALUE = readInt(paramByteArray);
			_VALID_TIME = readInt(paramByteArray);
			_ICON = readString(paramByteArray);
			_DESC = readString(paramByteArray);
			return true;
		}

		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		/// <summary>
		/// Rows sharing a BUFF_ID overwrite one another in the container's dictionary, the last one
		/// read winning.
		/// </summary>
		public int BUFF_ID{
			get{
				return _BUFF_ID;
			}
		}
		public int BUFF_TYPE{
			get{
				return _BUFF_TYPE;
			}
		}
		public string NAME{
			get{
				return _NAME;
			}
		}
		public int INTERVAL_TIME{
			get{
				return _INTERVAL_TIME;
			}
		}
		public int EFFECT_VALUE{
			get{
				return _EFFECT_VALUE;
			}
		}
		public int MAX_EFFECT_VALUE{
			get{
				return _MAX_EFFECT_VALUE;
			}
		}
		public int VALID_TIME{
			get{
				return _VALID_TIME;
			}
		}
		public string ICON{
			get{
				return _ICON;
			}
		}
		public string DESC{
			get{
				return _DESC;
			}
		}
	}

}
