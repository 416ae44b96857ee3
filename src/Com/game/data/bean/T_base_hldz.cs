/*
 * Holds one T_base_hldz row decoded from a binary table: seven ints and a drop-info string. The
 * values are set only by read and exposed through getters.
 */
using com.game.data.bean;

namespace com.game.data.bean{
public class T_base_hldz : Bean<T_base_hldz>
{
	public T_base_hldz()
	{
	}
 
	private  int _HLDZ_ID ;
	private  int _LEVEL ;
	private  int _FLOOR ;
	private  int _MAP_ID ;
	private  int _ITEM_ID ;
	private  int _ITEM_NUM ;
	private  int _DIAMOND ;
	private  string _DROP_INFO ;

    /// <summary>
    /// All seven ints come first and the single string last. _HLDZ_ID, read first, becomes the
    /// container's string key, so a row with ID 12 is stored under "12".
    /// </summary>
    public override bool read (ByteArray paramByteArray) {
		_HLDZ_ID = readInt(paramByteArray);
		_LEVEL = readInt(paramByteArray);
		_FLOOR = readInt(paramByteArray);
		_MAP_ID = readInt(paramByteArray);
		_ITEM_ID = readInt(paramByteArray);
		_ITEM_NUM = readInt(paramByteArray);
		_DIAMOND = readInt(paramByteArray);
		_DROP_INFO = readString(paramByteArray);
        return true;
    }
    public override bool write (ByteArray paramByteArray) {
        return true;
    }
	
	public  int HLDZ_ID{
		get{ return _HLDZ_ID;}
	}
	
	public  int LEVEL{
		get{ return _LEVEL;}
	}
	
	public  int FLOOR{
		get{ return _FLOOR;}
	}
	
	public  int MAP_ID{
		get{ return _MAP_ID;}
	}
	
	public  int ITEM_ID{
		get{ return _ITEM_ID;}
	}
	
	public  int ITEM_NUM{
		get{ return _ITEM_NUM;}
	}
	
	public  int DIAMOND{
		get{ return _DIAMOND;}
	}
	
	public  string DROP_INFO{
		get{ return _DROP_INFO;}
	}

}
}
