namespace com.game.data.bean
{
	public class T_base_strong_guide : Bean<T_base_strong_guide>
	{
		private int _TYPE;
		private string _TYPE_NAME;
		private int _SUBTYPE;
		private string _SBUTYPE_NAME;
		private int _STAR;
		private int _MODULE_LINK_ID;
		private int _PARAM;

		public T_base_strong_guide()
		{
		}

		public override bool read(ByteArray paramByteArray)
		{
			// Ints and strings alternate here, and the order must match the row layout exactly, or
			// each later field is read from the wrong bytes.
			_TYPE = readInt(paramByteArray);
			_TYPE_NAME = readString(paramByteArray);
			_SUBTYPE = readInt(paramByteArray);
			_SBUTYPE_NAME = readString(paramByteArray);
			_STAR = readInt(paramByteArray);
			_MODULE_LINK_ID = readInt(paramByteArray);
			_PARAM = readInt(paramByteArray);
			return true;
		}

		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}

		public int TYPE
		{
		    get{ return _TYPE; }
		}
		public string TYPE_NAME
		{
		    get{ return _TYPE_NAME; }
		}
		public int SUBTYPE
		{
		    get{ return _SUBTYPE; }
		}
		public string SBUTYPE_NAME
		{
		    get{ return _SBUTYPE_NAME; }
		}
		public int STAR
		{
		    get{ return _STAR; }
		}
		public int MODULE_LINK_ID
		{
		    get{ return _MODULE_LINK_ID; }
		}
		public int PARAM
		{
		    get{ return _PARAM; }
		}
	}
}
