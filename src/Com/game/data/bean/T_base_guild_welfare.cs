/*
 * Holds one guild welfare row decoded from a binary table: three ints and five strings, exposed
 * read-only. The welfare container keeps these rows only in a list, so no field here serves as a
 * lookup key.
 */
using com.game.data.bean;

namespace com.game.data.bean{
public class T_base_guild_welfare : Bean<T_base_guild_welfare>
{
	public T_base_guild_welfare()
	{
	}
 
	private  int _WELFARE_ID ;
	private  int _TYPE ;
	private  string _NAME ;
	private  int _LEVEL ;
	private  string _DESC ;
	private  string _LINK ;
	private  string _ICON ;
	private  string _ICON_DES ;

    /// <summary>
    /// Reads int, int, string, int, then four strings, in declaration order. Any change must follow
    /// the table's byte layout, or every later field and every later record in the buffer shifts.
    /// </summary>
    public override bool read (ByteArray paramByteArray) {
		_WELFARE_ID = readInt(paramByteArray);
		_TYPE = readInt(paramByteArray);
		_NAME = readString(paramByteArray);
		_LEVEL = readInt(paramByteArray);
		_DESC = readString(paramByteArray);
		_LINK = readString(paramByteArray);
		_ICON = readString(paramByteArray);
		_ICON_DES = readString(paramByteArray);
        return true;
    }
    public override bool write (ByteArray paramByteArray) {
        return true;
    }
	
	public  int WELFARE_ID{
		get{ return _WELFARE_ID;}
	}
	
	public  int TYPE{
		get{ return _TYPE;}
	}
	
	public  string NAME{
		get{ return _NAME;}
	}
	
	public  int LEVEL{
		get{ return _LEVEL;}
	}
	
	public  string DESC{
		get{ return _DESC;}
	}
	
	public  string LINK{
		get{ return _LINK;}
	}
	
	public  string ICON{
		get{ return _ICON;}
	}
	
	public  string ICON_DES{
		get{ return _ICON_DES;}
	}

}
}
