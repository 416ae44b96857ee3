
/*
 * Record of eight values read from a ByteArray and returned unchanged by the read-only properties.
 * T_base_trade_marketContainer creates one per entry and keys it by ID as text, so ID is the field
 * used for lookups.
 */
namespace com.game.data.bean
{
	public class T_base_trade_market :  Bean<T_base_trade_market>
	{    
		private int _ID;
		private int _TYPE;
		private int _SUBTYPE;
		private string _ITEM_SUBTYPE;
		private int _GENDER;
		private int _CAREER;
		private string _SUBTYPE_NAME;
		private string _TYPE_NAME;

		
		public T_base_trade_market():base()
		{
		
		}
		
		/// <summary>
		/// SUBTYPE is read as an integer and ITEM_SUBTYPE as a string right after it; they are
		/// separate columns. The two name strings come last, SUBTYPE_NAME before TYPE_NAME, and
		/// this order must match the stream.
		/// </summary>
		public override bool read(ByteArray paramByteArray)
		{
			_ID = readInt (paramByteArray);
			_TYPE = readInt (paramByteArray);
			_SUBTYPE = readInt (paramByteArray);
			_ITEM_SUBTYPE = readString (paramByteArray);
			_GENDER = readInt (paramByteArray);
			_CAREER = readInt (paramByteArray);
			_SUBTYPE_NAME = readString (paramByteArray);
			_TYPE_NAME = readString (paramByteArray);

		
			return true;
		}
		
		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		
			public int ID{
				get { return _ID; }
			}
			

			public int TYPE{
				get { return _TYPE; }
			}
			

			public int SUBTYPE{
				get { return _SUBTYPE; }
			}
			

			public string ITEM_SUBTYPE{
				get { return _ITEM_SUBTYPE; }
			}
			

			public int GENDER{
				get { return _GENDER; }
			}
			

			public int CAREER{
				get { return _CAREER; }
			}
			

			public string SUBTYPE_NAME{
				get { return _SUBTYPE_NAME; }
			}
			

			public string TYPE_NAME{
				get { return _TYPE_NAME; }
			}
		}
}
