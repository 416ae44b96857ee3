
/*
 * Two-integer record read from a ByteArray, INSTANCE first and then SRC_ID, matching the stream
 * order. T_base_team_aimContainer keys each record by INSTANCE.
 */
namespace com.game.data.bean
{
	public class T_base_team_aim :  Bean<T_base_team_aim>
	{    
		private int _INSTANCE;
		private int _SRC_ID;

		
		public T_base_team_aim():base()
		{
		
		}
		
		public override bool read(ByteArray paramByteArray)
		{
			_INSTANCE = readInt (paramByteArray);
			_SRC_ID = readInt (paramByteArray);

		
			return true;
		}
		
		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		
			public int INSTANCE{
				get { return _INSTANCE; }
			}
			

			public int SRC_ID{
				get { return _SRC_ID; }
			}
		}
}
