/*
 * Holds one quiz row decoded from a binary table: an int ID, a question, four answer strings and
 * an int for the correct answer. The properties have getters only, so the values change only
 * through read.
 */
using com.game.data.bean;

namespace com.game.data.bean{
public class T_base_guild_quiz : Bean<T_base_guild_quiz>
{
	public T_base_guild_quiz()
	{
	}
 
	private  int _ID ;
	private  string _QUESTION ;
	private  string _ANSWER_A ;
	private  string _ANSWER_B ;
	private  string _ANSWER_C ;
	private  string _ANSWER_D ;
	private  int _ANSEWER_CORRECT ;

    /// <summary>
    /// Decodes one int, five strings and one int, in that order. The container calls read
    /// repeatedly on one buffer, so a changed order would misread this row and every row after it.
    /// </summary>
    public override bool read (ByteArray paramByteArray) {
		_ID = readInt(paramByteArray);
		_QUESTION = readString(paramByteArray);
		_ANSWER_A = readString(paramByteArray);
		_ANSWER_B = readString(paramByteArray);
		_ANSWER_C = readString(paramByteArray);
		_ANSWER_D = readString(paramByteArray);
		_ANSEWER_CORRECT = readInt(paramByteArray);
        return true;
    }
    public override bool write (ByteArray paramByteArray) {
        return true;
    }
	
	public  int ID{
		get{ return _ID;}
	}
	
	public  string QUESTION{
		get{ return _QUESTION;}
	}
	
	public  string ANSWER_A{
		get{ return _ANSWER_A;}
	}
	
	public  string ANSWER_B{
		get{ return _ANSWER_B;}
	}
	
	public  string ANSWER_C{
		get{ return _ANSWER_C;}
	}
	
	public  string ANSWER_D{
		get{ return _ANSWER_D;}
	}
	
	public  int ANSEWER_CORRECT{
		get{ return _ANSEWER_CORRECT;}
	}

}
}
