namespace com.game.data.bean
{
	public class T_base_stronger : Bean<T_base_stronger>
	{
		private int _ID;
		private int _TYPE;
		private string _NAME;
		private int _LEVEL;
		private int _OPEN_DAY;
		private string _DES;
		private string _LINK;
		private string _ICON;

		public T_base_stronger()
		{
		}

		public override bool read(ByteArray paramByteArray)
		{
			// The order is int, int, string, int, int, then three strings; this sequence is the
			// row layout and must not be reordered.
			_ID = readInt(paramByteArray);
			_TYPE = readInt(paramByteArray);
			_NAME = readString(paramByteArray);
			_LEVEL = readInt(paramByteArray);
			_OPEN_DAY = readInt(paramByteArray);
			_DES = readString(paramByteArray);
			_LINK = readString(paramByteArray);
			_ICON = readString(paramByteArray);
			return true;
		}

		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}

		public int ID
		{
		    get{ return _ID; }
		}
		public int TYPE
		{
		    get{ return _TYPE; }
		}
		public string NAME
		{
		    get{ return _NAME; }
		}
		public int LEVEL
		{
		    get{ return _LEVEL; }
		}
		public int OPEN_DAY
		{
		    get{ return _OPEN_DAY; }
		}
		public string DES
		{
		    get{ return _DES; }
		}
		public string LINK
		{
		    get{ return _LINK; }
		}
		public string ICON
		{
		    get{ return _ICON; }
		}
	}
}
