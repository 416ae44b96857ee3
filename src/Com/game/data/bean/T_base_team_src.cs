
/*
 * Record of six values, integers and strings, decoded by read from a ByteArray and exposed through
 * read-only properties. T_base_team_srcContainer builds one per entry in the stream and keys it by
 * SRC_ID.
 */
namespace com.game.data.bean
{
	public class T_base_team_src :  Bean<T_base_team_src>
	{    
		private int _SRC_ID;
		private int _TYPE;
		private string _LEVEL_AREA;
		private int _LEVEL;
		private string _SRC_NAME;
		private string _TYPE_NAME;

		
		public T_base_team_src():base()
		{
		
		}
		
		/// <summary>
		/// LEVEL_AREA is read as a string and LEVEL as an integer, so the two are stored in
		/// different forms. This int/string sequence must mirror the stream exactly, or every later
		/// value is misread.
		/// </summary>
		public override bool read(ByteArray paramByteArray)
		{
			_SRC_ID = readInt (paramByteArray);
			_TYPE = readInt (paramByteArray);
			_LEVEL_AREA = readString (paramByteArray);
			_LEVEL = readInt (paramByteArray);
			_SRC_NAME = readString (paramByteArray);
			_TYPE_NAME = readString (paramByteArray);

		
			return true;
		}
		
		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		
			public int SRC_ID{
				get { return _SRC_ID; }
			}
			

			public int TYPE{
				get { return _TYPE; }
			}
			

			public string LEVEL_AREA{
				get { return _LEVEL_AREA; }
			}
			

			public int LEVEL{
				get { return _LEVEL; }
			}
			

			public string SRC_NAME{
				get { return _SRC_NAME; }
			}
			

			public string TYPE_NAME{
				get { return _TYPE_NAME; }
			}
		}
}
