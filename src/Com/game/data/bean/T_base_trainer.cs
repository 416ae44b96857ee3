
/*
 * Record of eight values read from a ByteArray and returned unchanged through read-only
 * properties. T_base_trainerContainer builds one per entry and indexes it by TRAINER_ID turned
 * into a string.
 */
namespace com.game.data.bean
{
	public class T_base_trainer :  Bean<T_base_trainer>
	{    
		private int _TRAINER_ID;
		private string _NAME;
		private int _LEVEL;
		private int _NEED_XS;
		private int _NEED_LEVEL;
		private string _PRO;
		private int _STEP;
		private int _SHOW_ITEM_ID;

		
		public T_base_trainer():base()
		{
		
		}
		
		/// <summary>
		/// Mixes integer and string reads: NAME follows TRAINER_ID, and PRO sits between NEED_LEVEL
		/// and STEP. Each read resumes where the last stopped, so this sequence must mirror the
		/// stream.
		/// </summary>
		public override bool read(ByteArray paramByteArray)
		{
			_TRAINER_ID = readInt (paramByteArray);
			_NAME = readString (paramByteArray);
			_LEVEL = readInt (paramByteArray);
			_NEED_XS = readInt (paramByteArray);
			_NEED_LEVEL = readInt (paramByteArray);
			_PRO = readString (paramByteArray);
			_STEP = readInt (paramByteArray);
			_SHOW_ITEM_ID = readInt (paramByteArray);

		
			return true;
		}
		
		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		
			public int TRAINER_ID{
				get { return _TRAINER_ID; }
			}
			

			public string NAME{
				get { return _NAME; }
			}
			

			public int LEVEL{
				get { return _LEVEL; }
			}
			

			public int NEED_XS{
				get { return _NEED_XS; }
			}
			

			public int NEED_LEVEL{
				get { return _NEED_LEVEL; }
			}
			

			public string PRO{
				get { return _PRO; }
			}
			

			public int STEP{
				get { return _STEP; }
			}
			

			public int SHOW_ITEM_ID{
				get { return _SHOW_ITEM_ID; }
			}
		}
}
