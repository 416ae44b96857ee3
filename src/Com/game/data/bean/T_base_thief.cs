
/*
 * Record of five integers and one string read from a ByteArray. T_base_thiefContainer groups these
 * records by type and, within each group, by START_HOUR as text.
 */
namespace com.game.data.bean
{
	public class T_base_thief :  Bean<T_base_thief>
	{    
		private int _type;
		private int _START_MIN;
		private int _START_HOUR;
		private int _END_MIN;
		private int _END_HOUR;
		private string _NPC_ID;

		
		public T_base_thief():base()
		{
		
		}
		
		/// <summary>
		/// Start and end times are read minute first, then hour: START_MIN, START_HOUR, END_MIN,
		/// END_HOUR. Swapping any pair would silently exchange minutes and hours. NPC_ID is the
		/// only string and comes last.
		/// </summary>
		public override bool read(ByteArray paramByteArray)
		{
			_type = readInt (paramByteArray);
			_START_MIN = readInt (paramByteArray);
			_START_HOUR = readInt (paramByteArray);
			_END_MIN = readInt (paramByteArray);
			_END_HOUR = readInt (paramByteArray);
			_NPC_ID = readString (paramByteArray);

		
			return true;
		}
		
		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		
			public int type{
				get { return _type; }
			}
			

			public int START_MIN{
				get { return _START_MIN; }
			}
			

			public int START_HOUR{
				get { return _START_HOUR; }
			}
			

			public int END_MIN{
				get { return _END_MIN; }
			}
			

			public int END_HOUR{
				get { return _END_HOUR; }
			}
			

			public string NPC_ID{
				get { return _NPC_ID; }
			}
		}
}
