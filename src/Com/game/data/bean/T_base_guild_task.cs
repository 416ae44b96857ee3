/*
 * Holds one guild task row decoded from a binary table: four ints and three strings. They are set
 * only by read and exposed through getter-only properties.
 */
using com.game.data.bean;

namespace com.game.data.bean{
public class T_base_guild_task : Bean<T_base_guild_task>
{
	public T_base_guild_task()
	{
	}
 
	private  int _TASK_ID ;
	private  int _LEVEL ;
	private  int _CAMP ;
	private  string _NAME ;
	private  string _TARGET_INFO ;
	private  int _TARGET_NPC_ID ;
	private  string _DESCRIPTION ;

    /// <summary>
    /// Decodes int, int, int, string, string, int, string in that order. This must match the
    /// table's layout exactly, because the next record in the same buffer begins right after this
    /// one.
    /// </summary>
    public override bool read (ByteArray paramByteArray) {
		_TASK_ID = readInt(paramByteArray);
		_LEVEL = readInt(paramByteArray);
		_CAMP = readInt(paramByteArray);
		_NAME = readString(paramByteArray);
		_TARGET_INFO = readString(paramByteArray);
		_TARGET_NPC_ID = readInt(paramByteArray);
		_DESCRIPTION = readString(paramByteArray);
        return true;
    }
    public override bool write (ByteArray paramByteArray) {
        return true;
    }
	
	public  int TASK_ID{
		get{ return _TASK_ID;}
	}
	
	public  int LEVEL{
		get{ return _LEVEL;}
	}
	
	public  int CAMP{
		get{ return _CAMP;}
	}
	
	public  string NAME{
		get{ return _NAME;}
	}
	
	public  string TARGET_INFO{
		get{ return _TARGET_INFO;}
	}
	
	public  int TARGET_NPC_ID{
		get{ return _TARGET_NPC_ID;}
	}
	
	public  string DESCRIPTION{
		get{ return _DESCRIPTION;}
	}

}
}
