/*
 * Holds one item extension row of three ints, filled by read and exposed through getters.
 */
using com.game.data.bean;

namespace com.game.data.bean{
public class T_base_item_ext : Bean<T_base_item_ext>
{
	public T_base_item_ext()
	{
	}
 
	private  int _ITEM_EXT_ID ;
	private  int _STRONG_LEVEL ;
	private  int _PARTNER_STAR ;

    /// <summary>
    /// Reads the three ints in declaration order. _ITEM_EXT_ID comes first, and the container uses
    /// its decimal string as the key.
    /// </summary>
    public override bool read (ByteArray paramByteArray) {
		_ITEM_EXT_ID = readInt(paramByteArray);
		_STRONG_LEVEL = readInt(paramByteArray);
		_PARTNER_STAR = readInt(paramByteArray);
        return true;
    }
    public override bool write (ByteArray paramByteArray) {
        return true;
    }
	
	public  int ITEM_EXT_ID{
		get{ return _ITEM_EXT_ID;}
	}
	
	public  int STRONG_LEVEL{
		get{ return _STRONG_LEVEL;}
	}
	
	public  int PARTNER_STAR{
		get{ return _PARTNER_STAR;}
	}

}
}
