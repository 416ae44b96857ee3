namespace com.game.data.bean
{
	public class T_base_suit : Bean<T_base_suit>
	{
		private int _SUIT_ID;
		private string _NAME;
		/// <summary>
		/// UNIT_ID is a string here, unlike SUIT_ID, and callers parse it if they need to.
		/// </summary>
		private string _UNIT_ID;
		private string _PRO;

		public T_base_suit()
		{
		}

		public override bool read(ByteArray paramByteArray)
		{
			_SUIT_ID = readInt(paramByteArray);
			_NAME = readString(paramByteArray);
			_UNIT_ID = readString(paramByteArray);
			_PRO = readString(paramByteArray);
			return true;
		}

		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}

		public int SUIT_ID
		{
		    get{ return _SUIT_ID; }
		}
		public string NAME
		{
		    get{ return _NAME; }
		}
		public string UNIT_ID
		{
		    get{ return _UNIT_ID; }
		}
		public string PRO
		{
		    get{ return _PRO; }
		}
	}
}
