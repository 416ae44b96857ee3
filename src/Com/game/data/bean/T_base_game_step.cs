/*
 * Holds one step record of an int STEP_ID, a NAME string and an int TASK_ID, read in that order
 * from a byte array and exposed through get-only properties.
 */
namespace com.game.data.bean
{
/// <summary>
/// T_base_game_step数据结构类
/// </summary>
public class T_base_game_step : Bean<T_base_game_step>
{
    private int _STEP_ID;
    public int STEP_ID
    {
        get { return _STEP_ID;}
    }
    private string _NAME;
    public string NAME
    {
        get { return _NAME;}
    }
    private int _TASK_ID;
    public int TASK_ID
    {
        get { return _TASK_ID;}
    }

    public T_base_game_step()
    {
    }

    public override bool read (ByteArray paramByteArray)
    {
        // The order is int, string, int, and it must match the stream.
        _STEP_ID = readInt(paramByteArray);
        _NAME = readString(paramByteArray);
        _TASK_ID = readInt(paramByteArray);
        return true;
    }

    public override bool write (ByteArray paramByteArray)
    {
        return true;
    }
}
}
