
/*
 * Record of twelve values read from a ByteArray by read and exposed as read-only properties.
 * T_base_transfer_proContainer keys each record by TRANSFER_ID and CAREER together, so the same
 * TRANSFER_ID can appear once per CAREER without collisions.
 */
namespace com.game.data.bean
{
	public class T_base_transfer_pro :  Bean<T_base_transfer_pro>
	{    
		private int _TRANSFER_ID;
		private int _CAREER;
		private int _TYPE;
		private string _NAME_0;
		private string _NAME_1;
		private int _TASK_ID_0;
		private int _TASK_ID_1;
		private int _LEVEL;
		private int _PLAYER_LEVEL;
		private int _MAX_LEVEL;
		private int _NEED_LILIAN;
		private string _PRO;

		
		public T_base_transfer_pro():base()
		{
		
		}
		
		/// <summary>
		/// Paired columns come in a fixed order, NAME_0 before NAME_1 and TASK_ID_0 before
		/// TASK_ID_1. They are followed by the four integers LEVEL, PLAYER_LEVEL, MAX_LEVEL and
		/// NEED_LILIAN, and finally the PRO string. The reads must stay in this order because each
		/// one continues where the previous one stopped.
		/// </summary>
		public override bool read(ByteArray paramByteArray)
		{
			_TRANSFER_ID = readInt (paramByteArray);
			_CAREER = readInt (paramByteArray);
			_TYPE = readInt (paramByteArray);
			_NAME_0 = readString (paramByteArray);
			_NAME_1 = readString (paramByteArray);
			_TASK_ID_0 = readInt (paramByteArray);
			_TASK_ID_1 = readInt (paramByteArray);
			_LEVEL = readInt (paramByteArray);
			_PLAYER_LEVEL = readInt (paramByteArray);
			_MAX_LEVEL = readInt (paramByteArray);
			_NEED_LILIAN = readInt (paramByteArray);
			_PRO = readString (paramByteArray);

		
			return true;
		}
		
		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		
			public int TRANSFER_ID{
				get { return _TRANSFER_ID; }
			}
			

			public int CAREER{
				get { return _CAREER; }
			}
			

			public int TYPE{
				get { return _TYPE; }
			}
			

			public string NAME_0{
				get { return _NAME_0; }
			}
			

			public string NAME_1{
				get { return _NAME_1; }
			}
			

			public int TASK_ID_0{
				get { return _TASK_ID_0; }
			}
			

			public int TASK_ID_1{
				get { return _TASK_ID_1; }
			}
			

			public int LEVEL{
				get { return _LEVEL; }
			}
			

			public int PLAYER_LEVEL{
				get { return _PLAYER_LEVEL; }
			}
			

			public int MAX_LEVEL{
				get { return _MAX_LEVEL; }
			}
			

			public int NEED_LILIAN{
				get { return _NEED_LILIAN; }
			}
			

			public string PRO{
				get { return _PRO; }
			}
		}
}
