namespace com.game.data.bean
{
	public class T_base_system_description : Bean<T_base_system_description>
	{
		private string _KEY;
		private string _VALUE;
		private string _DESC;

		public T_base_system_description()
		{
		}

		public override bool read(ByteArray paramByteArray)
		{
			_KEY = readString(paramByteArray);
			// VALUE stays a string, so any numeric use must convert it.
			_VALUE = readString(paramByteArray);
			_DESC = readString(paramByteArray);
			return true;
		}

		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}

		public string KEY
		{
		    get{ return _KEY; }
		}
		public string VALUE
		{
		    get{ return _VALUE; }
		}
		public string DESC
		{
		    get{ return _DESC; }
		}
	}
}
