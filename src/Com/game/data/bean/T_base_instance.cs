/*
 * Holds one instance row decoded from a binary table: fifteen ints and twelve strings covering
 * IDs, map position, level range, counts, sequence numbers, reward and drop text, monster
 * positions, trap area, icon and descriptions. read fills every field in a single pass, and
 * getter-only properties expose them. The instance container then indexes each row by INSTANCE_ID.
 */
using com.game.data.bean;

namespace com.game.data.bean{
public class T_base_instance : Bean<T_base_instance>
{
	public T_base_instance()
	{
	}
 
	private  int _INSTANCE_ID ;
	private  int _MODE ;
	/// <summary>
	/// _NAME is the third value in the layout and the first string, read between the _MODE and
	/// _INSTANCE_SEQ ints.
	/// </summary>
	private  string _NAME ;
	private  int _INSTANCE_SEQ ;
	private  int _TYPE ;
	private  int _MAP_ID ;
	private  int _POS_X ;
	private  int _POS_Y ;
	/// <summary>
	/// _MIN_LEVEL and _MAX_LEVEL are stored exactly as read; nothing here checks that the minimum
	/// is not above the maximum.
	/// </summary>
	private  int _MIN_LEVEL ;
	private  int _MAX_LEVEL ;
	private  int _TIMES ;
	private  int _VIP_BUY_COUNT ;
	private  int _ITEM_ID ;
	private  int _ITEM_NUM ;
	private  int _MAX_SEQ ;
	/// <summary>
	/// The strings from _VAL_DATA through _ICON are kept as raw text; this class does not parse
	/// their contents.
	/// </summary>
	private  string _VAL_DATA ;
	private  string _PROMPT_ID ;
	private  string _MAX_BASE_REWARD_INFO ;
	private  string _BASE_REWARD_INFO ;
	private  string _ITEM_REWARD_INFO ;
	private  string _MONS_POS ;
	private  string _DROP_INFO ;
	private  string _TRAP_AREA ;
	private  string _ICON ;
	/// <summary>
	/// _SHOW is an int that sits between two strings near the end of the layout, not with the
	/// earlier block of ints.
	/// </summary>
	private  int _SHOW ;
	private  string _DES ;
	private  string _MON_SHOW ;

    /// <summary>
    /// Decodes all twenty-seven values in declaration order: fourteen ints with _NAME among them,
    /// nine strings, the _SHOW int, then two final strings. A single misplaced call shifts every
    /// later field and every later record in the shared buffer.
    /// </summary>
    public override bool read (ByteArray paramByteArray) {
		_INSTANCE_ID = readInt(paramByteArray);
		_MODE = readInt(paramByteArray);
		_NAME = readString(paramByteArray);
		_INSTANCE_SEQ = readInt(paramByteArray);
		_TYPE = readInt(paramByteArray);
		_MAP_ID = readInt(paramByteArray);
		_POS_X = readInt(paramByteArray);
		_POS_Y = readInt(paramByteArray);
		_MIN_LEVEL = readInt(paramByteArray);
		_MAX_LEVEL = readInt(paramByteArray);
		_TIMES = readInt(paramByteArray);
		_VIP_BUY_COUNT = readInt(paramByteArray);
		_ITEM_ID = readInt(paramByteArray);
		_ITEM_NUM = readInt(paramByteArray);
		_MAX_SEQ = readInt(paramByteArray);
		_VAL_DATA = readString(paramByteArray);
		_PROMPT_ID = readString(paramByteArray);
		_MAX_BASE_REWARD_INFO = readString(paramByteArray);
		_BASE_REWARD_INFO = readString(paramByteArray);
		_ITEM_REWARD_INFO = readString(paramByteArray);
		_MONS_POS = readString(paramByteArray);
		_DROP_INFO = readString(paramByteArray);
		_TRAP_AREA = readString(paramByteArray);
		_ICON = readString(paramByteArray);
		_SHOW = readInt(paramByteArray);
		_DES = readString(paramByteArray);
		_MON_SHOW = readString(paramByteArray);
        return true;
    }
    public override bool write (ByteArray paramByteArray) {
        return true;
    }
	
	public  int INSTANCE_ID{
		get{ return _INSTANCE_ID;}
	}
	
	public  int MODE{
		get{ return _MODE;}
	}
	
	public  string NAME{
		get{ return _NAME;}
	}
	
	public  int INSTANCE_SEQ{
		get{ return _INSTANCE_SEQ;}
	}
	
	public  int TYPE{
		get{ return _TYPE;}
	}
	
	public  int MAP_ID{
		get{ return _MAP_ID;}
	}
	
	public  int POS_X{
		get{ return _POS_X;}
	}
	
	public  int POS_Y{
		get{ return _POS_Y;}
	}
	
	public  int MIN_LEVEL{
		get{ return _MIN_LEVEL;}
	}
	
	public  int MAX_LEVEL{
		get{ return _MAX_LEVEL;}
	}
	
	public  int TIMES{
		get{ return _TIMES;}
	}
	
	public  int VIP_BUY_COUNT{
		get{ return _VIP_BUY_COUNT;}
	}
	
	public  int ITEM_ID{
		get{ return _ITEM_ID;}
	}
	
	public  int ITEM_NUM{
		get{ return _ITEM_NUM;}
	}
	
	public  int MAX_SEQ{
		get{ return _MAX_SEQ;}
	}
	
	public  string VAL_DATA{
		get{ return _VAL_DATA;}
	}
	
	public  string PROMPT_ID{
		get{ return _PROMPT_ID;}
	}
	
	public  string MAX_BASE_REWARD_INFO{
		get{ return _MAX_BASE_REWARD_INFO;}
	}
	
	public  string BASE_REWARD_INFO{
		get{ return _BASE_REWARD_INFO;}
	}
	
	public  string ITEM_REWARD_INFO{
		get{ return _ITEM_REWARD_INFO;}
	}
	
	public  string MONS_POS{
		get{ return _MONS_POS;}
	}
	
	public  string DROP_INFO{
		get{ return _DROP_INFO;}
	}
	
	public  string TRAP_AREA{
		get{ return _TRAP_AREA;}
	}
	
	public  string ICON{
		get{ return _ICON;}
	}
	
	public  int SHOW{
		get{ return _SHOW;}
	}
	
	public  string DES{
		get{ return _DES;}
	}
	
	public  string MON_SHOW{
		get{ return _MON_SHOW;}
	}

}
}
