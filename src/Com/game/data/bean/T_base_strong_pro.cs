namespace com.game.data.bean
{
	public class T_base_strong_pro : Bean<T_base_strong_pro>
	{
		private int _SUBTYPE;
		private int _STRONG_LEVEL;
		private int _PRO;

		public T_base_strong_pro()
		{
		}

		public override bool read(ByteArray paramByteArray)
		{
			_SUBTYPE = readInt(paramByteArray);
			_STRONG_LEVEL = readInt(paramByteArray);
			_PRO = readInt(paramByteArray);
			return true;
		}

		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}

		public int SUBTYPE
		{
		    get{ return _SUBTYPE; }
		}
		public int STRONG_LEVEL
		{
		    get{ return _STRONG_LEVEL; }
		}
		/// <summary>
		/// Stored as an int but handed out as text, so 150 is returned as "150".
		/// </summary>
		public string PRO
		{
		    get{ return _PRO.ToString(); }
		}
	}
}
