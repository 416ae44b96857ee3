
/*
 * Two-integer record, ITEM_ID then LIMIT_NUM, read from a ByteArray. T_base_trade_limitContainer
 * stores it under ITEM_ID converted to text, so item 1001 is found under "1001".
 */
namespace com.game.data.bean
{
	public class T_base_trade_limit :  Bean<T_base_trade_limit>
	{    
		private int _ITEM_ID;
		private int _LIMIT_NUM;

		
		public T_base_trade_limit():base()
		{
		
		}
		
		public override bool read(ByteArray paramByteArray)
		{
			_ITEM_ID = readInt (paramByteArray);
			_LIMIT_NUM = readInt (paramByteArray);

		
			return true;
		}
		
		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		
			public int ITEM_ID{
				get { return _ITEM_ID; }
			}
			

			public int LIMIT_NUM{
				get { return _LIMIT_NUM; }
			}
		}
}
