/*
 * Holds one guild skill row decoded from a binary table: six ints and five strings. They are
 * filled only by read and exposed through getter-only properties.
 */
using com.game.data.bean;

namespace com.game.data.bean{
public class T_base_guild_skill : Bean<T_base_guild_skill>
{
	public T_base_guild_skill()
	{
	}
 
	private  int _GUILD_ID ;
	private  int _TYPE ;
	private  int _BRANCH ;
	private  string _COST_ITEM ;
	/// <summary>
	/// Together with _TYPE, this value forms the string key the skill container builds for each
	/// row.
	/// </summary>
	private  int _SKILL_LEVEL ;
	private  int _MAX_LEVEL ;
	private  int _LEVEL ;
	private  string _PRO ;
	private  string _PRO_DES ;
	private  string _ICON ;
	private  string _NAME ;

    /// <summary>
    /// Reads the eleven fields in declaration order, with ints and strings interleaved. The next
    /// row in the shared buffer starts right where this one stops, so skipping or moving a field
    /// shifts every later field and every later row.
    /// </summary>
    public override bool read (ByteArray paramByteArray) {
		_GUILD_ID = readInt(paramByteArray);
		_TYPE = readInt(paramByteArray);
		_BRANCH = readInt(paramByteArray);
		_COST_ITEM = readString(paramByteArray);
		_SKILL_LEVEL = readInt(paramByteArray);
		_MAX_LEVEL = readInt(paramByteArray);
		_LEVEL = readInt(paramByteArray);
		_PRO = readString(paramByteArray);
		_PRO_DES = readString(paramByteArray);
		_ICON = readString(paramByteArray);
		_NAME = readString(paramByteArray);
        return true;
    }
    public override bool write (ByteArray paramByteArray) {
        return true;
    }
	
	public  int GUILD_ID{
		get{ return _GUILD_ID;}
	}
	
	public  int TYPE{
		get{ return _TYPE;}
	}
	
	public  int BRANCH{
		get{ return _BRANCH;}
	}
	
	public  string COST_ITEM{
		get{ return _COST_ITEM;}
	}
	
	public  int SKILL_LEVEL{
		get{ return _SKILL_LEVEL;}
	}
	
	public  int MAX_LEVEL{
		get{ return _MAX_LEVEL;}
	}
	
	public  int LEVEL{
		get{ return _LEVEL;}
	}
	
	public  string PRO{
		get{ return _PRO;}
	}
	
	public  string PRO_DES{
		get{ return _PRO_DES;}
	}
	
	public  string ICON{
		get{ return _ICON;}
	}
	
	public  string NAME{
		get{ return _NAME;}
	}

}
}
