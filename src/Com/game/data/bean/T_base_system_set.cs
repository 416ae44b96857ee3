namespace com.game.data.bean
{
	/// <summary>
	/// One system setting as a name and value string pair.
	/// </summary>
	public class T_base_system_set : Bean<T_base_system_set>
	{
		private string _NAME;
		private string _VALUE;

		public T_base_system_set()
		{
		}

		public override bool read(ByteArray paramByteArray)
		{
			_NAME = readString(paramByteArray);
			_VALUE = readString(paramByteArray);
			return true;
		}

		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}

		public string NAME
		{
		    get{ return _NAME; }
		}
		public string VALUE
		{
		    get{ return _VALUE; }
		}
	}
}
