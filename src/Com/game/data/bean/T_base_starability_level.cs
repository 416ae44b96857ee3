namespace com.game.data.bean
{
	public class T_base_starability_level : Bean<T_base_starability_level>
	{
		private int _LEVEL;
		private int _STAR_ID;
		private int _NEXT_LEVEL;
		private int _NEED_EXP;
		/// <summary>
		/// UPRO and LEARN_SKILL are kept as raw text, and no parsing happens here.
		/// </summary>
		private string _UPRO;
		private string _LEARN_SKILL;
		private int _NEED_GRADE;

		public T_base_starability_level()
		{
		}

		public override bool read(ByteArray paramByteArray)
		{
			// Four ints, two strings, then an int: this order is the row layout, so any change
			// here must match the data.
			_LEVEL = readInt(paramByteArray);
			_STAR_ID = readInt(paramByteArray);
			_NEXT_LEVEL = readInt(paramByteArray);
			_NEED_EXP = readInt(paramByteArray);
			_UPRO = readString(paramByteArray);
			_LEARN_SKILL = readString(paramByteArray);
			_NEED_GRADE = readInt(paramByteArray);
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
		public int STAR_ID
		{
		    get{ return _STAR_ID; }
		}
		public int NEXT_LEVEL
		{
		    get{ return _NEXT_LEVEL; }
		}
		public int NEED_EXP
		{
		    get{ return _NEED_EXP; }
		}
		public string UPRO
		{
		    get{ return _UPRO; }
		}
		public string LEARN_SKILL
		{
		    get{ return _LEARN_SKILL; }
		}
		public int NEED_GRADE
		{
		    get{ return _NEED_GRADE; }
		}
	}
}
