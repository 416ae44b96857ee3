/*
 * Holds one guild task reward row of four ints and one reward string. It is filled by read and
 * exposed through getter-only properties.
 */
using com.game.data.bean;

namespace com.game.data.bean{
public class T_base_guild_task_reward : Bean<T_base_guild_task_reward>
{
	public T_base_guild_task_reward()
	{
	}
 
	private  int _ID ;
	private  int _TASK_LEVEL ;
	private  int _STAR ;
	private  string _REWARD ;
	private  int _RATE ;

    /// <summary>
    /// Reads int, int, int, string, int in that order. _ID comes first, and the container turns it
    /// into a string key, so 7 becomes "7".
    /// </summary>
    public override bool read (ByteArray paramByteArray) {
		_ID = readInt(paramByteArray);
		_TASK_LEVEL = readInt(paramByteArray);
		_STAR = readInt(paramByteArray);
		_REWARD = readString(paramByteArray);
		_RATE = readInt(paramByteArray);
        return true;
    }
    public override bool write (ByteArray paramByteArray) {
        return true;
    }
	
	public  int ID{
		get{ return _ID;}
	}
	
	public  int TASK_LEVEL{
		get{ return _TASK_LEVEL;}
	}
	
	public  int STAR{
		get{ return _STAR;}
	}
	
	public  string REWARD{
		get{ return _REWARD;}
	}
	
	public  int RATE{
		get{ return _RATE;}
	}

}
}
