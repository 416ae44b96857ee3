namespace com.game.data.bean
{
	public class T_base_strong_cost : Bean<T_base_strong_cost>
	{
		private int _STRONG_LEVEL;
		private int _COST_MONEY;
		private int _RATE;
		private string _COST_ITEM;

		public T_base_strong_cost()
		{
		}

		public override bool read(ByteArray paramByteArray)
		{
			// Three ints and then one string; keep this order in step with the data.
			_STRONG_LEVEL = readInt(paramByteArray);
			_COST_MONEY = readInt(paramByteArray);
			_RATE = readInt(paramByteArray);
			_COST_ITEM = readString(paramByteArray);
			return true;
		}

		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}

		public int STRONG_LEVEL
		{
		    get{ return _STRONG_LEVEL; }
		}
		public int COST_MONEY
		{
		    get{ return _COST_MONEY; }
		}
		public int RATE
		{
		    get{ return _RATE; }
		}
		public string COST_ITEM
		{
		    get{ return _COST_ITEM; }
		}
	}
}
