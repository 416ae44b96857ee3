/*
 * Holds one calendar row: a POSTION integer, seven strings named by weekday from MONDAY to SUNDAY,
 * and a SHOW integer, all filled by read in stream order.
 */
using com.game;

namespace com.game.data.bean
{
	public class T_base_calendar_activity : Bean<T_base_calendar_activity>
	{
		private int _POSTION;
		private string _MONDAY;
		private string _TUESDAY;
		private string _WEDNESDAY;
		private string _THURSDAY;
		private string _FRIDAY;
		private string _SATURDAY;
		private string _SUNDAY;
		private int _SHOW;

		public override bool read(ByteArray paramByteArray)
		{
			_POSTION = readInt(paramByteArray);
			// The weekday strings are read Monday first through Sunday; swapping any two lines
			// would attach one day's text to another day without any error.
			_MONDAY = readString(paramByteArray);
			_TUESDAY = readString(paramByteArray);
			_WEDNESDAY = readString(paramByteArray);
			_THURSDAY = readString(paramByteArray);
			_FRIDAY = readString(paramByteArray);
			_SATURDAY = readString(paramByteArray);
			_SUNDAY = readString(paramByteArray);
			// SHOW is the last value of the row, so the next row starts right after it.
			_SHOW = readInt(paramByteArray);
			return true;
		}

		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		public int POSTION{
			get{
				return _POSTION;
			}
		}
		public string MONDAY{
			get{
				return _MONDAY;
			}
		}
		public string TUESDAY{
			get{
				return _TUESDAY;
			}
		}
		public string WEDNESDAY{
			get{
				return _WEDNESDAY;
			}
		}
		public string THURSDAY{
			get{
				return _THURSDAY;
			}
		}
		public string FRIDAY{
			get{
				return _FRIDAY;
			}
		}
		public string SATURDAY{
			get{
				return _SATURDAY;
			}
		}
		public string SUNDAY{
			get{
				return _SUNDAY;
			}
		}
		public int SHOW{
			get{
				return _SHOW;
			}
		}
	}

}
