namespace com.game.data.bean
{
	public class T_base_starrune_level : Bean<T_base_starrune_level>
	{
		private int _LEVEL;
		private int _ITEM_ID;
		private int _NEXT_LEVEL;
		private string _EXP;
		private string _PRO;

		public T_base_starrune_level()
		{
		}

		public override bool read(ByteArray paramByteArray)
		{
			// LEVEL comes before ITEM_ID in the stream, so if this first read fails, ITEM_ID is
			// still 0 when the container logs it.
			_LEVEL = readInt(paramByteArray);
			_ITEM_ID = readInt(paramByteArray);
			_NEXT_LEVEL = readInt(paramByteArray);
			_EXP = readString(paramByteArray);
			_PRO = readString(paramByteArray);
			return true;
		}

		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}

		public int LEVEL
		{
		    get{ return _LEVEL; }
		}
		public int ITEM_ID
		{
		    get{ return _ITEM_ID; }
		}
		public int NEXT_LEVEL
		{
		    get{ return _NEXT_LEVEL; }
		}
		public string EXP
		{
		    get{ return _EXP; }
		}
		public string PRO
		{
		    get{ return _PRO; }
		}
	}
}
