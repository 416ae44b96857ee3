
/*
 * Record of twelve fields decoded from a ByteArray by read and returned unchanged through
 * read-only properties. T_base_titleContainer creates one per entry and indexes it by TITLE_ID, so
 * TITLE_ID is the field other code looks records up by.
 */
namespace com.game.data.bean
{
	public class T_base_title :  Bean<T_base_title>
	{    
		private int _TITLE_ID;
		private int _CATEGORY;
		private int _TYPE;
		private int _SEX;
		private int _CAREER;
		private int _CAMP;
		private string _NAME;
		private string _PRO;
		private string _ICON;
		private string _DES;
		private string _CONTENT;
		private int _SHOW_ITEM;

		
		public T_base_title():base()
		{
		
		}
		
		/// <summary>
		/// Six integers come first, TITLE_ID through CAMP, then five strings from NAME to CONTENT,
		/// then the integer SHOW_ITEM. Integer and string reads consume the stream differently, so
		/// this grouping has to match the stream layout or every later value and record is misread.
		/// </summary>
		public override bool read(ByteArray paramByteArray)
		{
			_TITLE_ID = readInt (paramByteArray);
			_CATEGORY = readInt (paramByteArray);
			_TYPE = readInt (paramByteArray);
			_SEX = readInt (paramByteArray);
			_CAREER = readInt (paramByteArray);
			_CAMP = readInt (paramByteArray);
			_NAME = readString (paramByteArray);
			_PRO = readString (paramByteArray);
			_ICON = readString (paramByteArray);
			_DES = readString (paramByteArray);
			_CONTENT = readString (paramByteArray);
			_SHOW_ITEM = readInt (paramByteArray);

		
			return true;
		}
		
		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		
			public int TITLE_ID{
				get { return _TITLE_ID; }
			}
			

			public int CATEGORY{
				get { return _CATEGORY; }
			}
			

			public int TYPE{
				get { return _TYPE; }
			}
			

			public int SEX{
				get { return _SEX; }
			}
			

			public int CAREER{
				get { return _CAREER; }
			}
			

			public int CAMP{
				get { return _CAMP; }
			}
			

			public string NAME{
				get { return _NAME; }
			}
			

			public string PRO{
				get { return _PRO; }
			}
			

			public string ICON{
				get { return _ICON; }
			}
			

			public string DES{
				get { return _DES; }
			}
			

			public string CONTENT{
				get { return _CONTENT; }
			}
			

			public int SHOW_ITEM{
				get { return _SHOW_ITEM; }
			}
		}
}
