/*
 * Holds one compose row read from a byte stream: an integer source item, a cost item kept as raw
 * text, and an integer target item.
 */
namespace com.game.data.bean
{
	public class T_base_starability_compose : Bean<T_base_starability_compose>
	{
		private int _SOURCE_ITEM;
		private string _COST_ITEM;
		private int _TARGET_ITEM;

		public T_base_starability_compose()
		{
		}

		public override bool read(ByteArray paramByteArray)
		{
			// Fields are read in stream order, so reordering these calls would misalign every
			// later value.
			_SOURCE_ITEM = readInt(paramByteArray);
			_COST_ITEM = readString(paramByteArray);
			_TARGET_ITEM = readInt(paramByteArray);
			return true;
		}

		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}

		public int SOURCE_ITEM
		{
		    get{ return _SOURCE_ITEM; }
		}
		public string COST_ITEM
		{
		    get{ return _COST_ITEM; }
		}
		public int TARGET_ITEM
		{
		    get{ return _TARGET_ITEM; }
		}
	}
}
