
/*
 * Record of nine values decoded from a ByteArray by read and returned unchanged through read-only
 * properties. Integer and string columns are interleaved, so read must follow the stream layout
 * exactly.
 */
namespace com.game.data.bean
{
	public class T_base_wing :  Bean<T_base_wing>
	{    
		private int _LEVEL;
		private int _WING_TYPE;
		private string _NAME;
		private string _PRO;
		private string _COST_ITEM;
		private int _COST_MONEY;
		private int _RATE;
		private int _LIMIT_LEVEl;
		private int _STYLE;

		
		public T_base_wing():base()
		{
		
		}
		
		/// <summary>
		/// LEVEL is read first and WING_TYPE second, then the three strings NAME, PRO and
		/// COST_ITEM, then four integers. The field keeps the mixed-case name _LIMIT_LEVEl, and the
		/// property mirrors that spelling exactly, so callers must use LIMIT_LEVEl.
		/// </summary>
		public override bool read(ByteArray paramByteArray)
		{
			_LEVEL = readInt (paramByteArray);
			_WING_TYPE = readInt (paramByteArray);
			_NAME = readString (paramByteArray);
			_PRO = readString (paramByteArray);
			_COST_ITEM = readString (paramByteArray);
			_COST_MONEY = readInt (paramByteArray);
			_RATE = readInt (paramByteArray);
			_LIMIT_LEVEl = readInt (paramByteArray);
			_STYLE = readInt (paramByteArray);

		
			return true;
		}
		
		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		
			public int LEVEL{
				get { return _LEVEL; }
			}
			

			public int WING_TYPE{
				get { return _WING_TYPE; }
			}
			

			public string NAME{
				get { return _NAME; }
			}
			

			public string PRO{
				get { return _PRO; }
			}
			

			public string COST_ITEM{
				get { return _COST_ITEM; }
			}
			

			public int COST_MONEY{
				get { return _COST_MONEY; }
			}
			

			public int RATE{
				get { return _RATE; }
			}
			

			public int LIMIT_LEVEl{
				get { return _LIMIT_LEVEl; }
			}
			

			public int STYLE{
				get { return _STYLE; }
			}
		}
}
