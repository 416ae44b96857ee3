namespace com.game.data.bean
{
	/// <summary>
	/// One feature unlock row; OPENVALUE stays a raw string.
	/// </summary>
	public class T_base_systemopen : Bean<T_base_systemopen>
	{
		private int _MENU_ID;
		private string _NAME;
		private string _OPENVALUE;

		public T_base_systemopen()
		{
		}

		/// <summary>
		/// Reads int, string, string in file order.
		/// </summary>
		public override bool read(ByteArray paramByteArray)
		{
			_MENU_ID = readInt(paramByteArray);
			_NAME = readString(paramByteArray);
			_OPENVALUE = readString(paramByteArray);
			return true;
		}

		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}

		public int MENU_ID
		{
		    get{ return _MENU_ID; }
		}
		public string NAME
		{
		    get{ return _NAME; }
		}
		public string OPENVALUE
		{
		    get{ return _OPENVALUE; }
		}
	}
}
