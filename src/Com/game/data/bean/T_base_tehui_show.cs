
/*
 * Record of nine values read from a ByteArray by read and returned unchanged by the properties.
 * T_base_tehui_showContainer creates one per entry and indexes it by TH_INDEX turned into text.
 */
namespace com.game.data.bean
{
	public class T_base_tehui_show :  Bean<T_base_tehui_show>
	{    
		private int _TH_INDEX;
		private int _TSHOW_TYPE;
		private int _TH_CAREER;
		private int _TH_SEX;
		private int _SHOP_ID;
		private string _TSHOW_REWARD;
		private int _TSHOW_STYLE;
		private int _STYLE_TYPE;
		private int _TSHOW_TIME;

		
		public T_base_tehui_show():base()
		{
		
		}
		
		/// <summary>
		/// Reads eight integers and one string, TSHOW_REWARD, in stream order, with the string
		/// between SHOP_ID and TSHOW_STYLE. The container turns TH_INDEX into a string key, so
		/// TH_INDEX 7 is found under "7".
		/// </summary>
		public override bool read(ByteArray paramByteArray)
		{
			_TH_INDEX = readInt (paramByteArray);
			_TSHOW_TYPE = readInt (paramByteArray);
			_TH_CAREER = readInt (paramByteArray);
			_TH_SEX = readInt (paramByteArray);
			_SHOP_ID = readInt (paramByteArray);
			_TSHOW_REWARD = readString (paramByteArray);
			_TSHOW_STYLE = readInt (paramByteArray);
			_STYLE_TYPE = readInt (paramByteArray);
			_TSHOW_TIME = readInt (paramByteArray);

		
			return true;
		}
		
		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		
			public int TH_INDEX{
				get { return _TH_INDEX; }
			}
			

			public int TSHOW_TYPE{
				get { return _TSHOW_TYPE; }
			}
			

			public int TH_CAREER{
				get { return _TH_CAREER; }
			}
			

			public int TH_SEX{
				get { return _TH_SEX; }
			}
			

			public int SHOP_ID{
				get { return _SHOP_ID; }
			}
			

			public string TSHOW_REWARD{
				get { return _TSHOW_REWARD; }
			}
			

			public int TSHOW_STYLE{
				get { return _TSHOW_STYLE; }
			}
			

			public int STYLE_TYPE{
				get { return _STYLE_TYPE; }
			}
			

			public int TSHOW_TIME{
				get { return _TSHOW_TIME; }
			}
		}
}
