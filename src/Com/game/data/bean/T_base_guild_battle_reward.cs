/*
 * Holds one reward row of three ints and a REWARD_INFO string, filled by read from a byte array.
 * The container indexes it by REWARD_ID as text.
 */
namespace com.game.data.bean
{
/// <summary>
/// T_base_guild_battle_reward数据结构类
/// </summary>
public class T_base_guild_battle_reward : Bean<T_base_guild_battle_reward>
{
    private int _REWARD_ID;
    public int REWARD_ID
    {
        get { return _REWARD_ID;}
    }
    private int _CAMP;
    public int CAMP
    {
        get { return _CAMP;}
    }
    private int _POSITION;
    public int POSITION
    {
        get { return _POSITION;}
    }
    private string _REWARD_INFO;
    public string REWARD_INFO
    {
        get { return _REWARD_INFO;}
    }

    public T_base_guild_battle_reward()
    {
    }

    public override bool read (ByteArray paramByteArray)
    {
        _REWARD_ID = readInt(paramByteArray);
        _CAMP = readInt(paramByteArray);
        _POSITION = readInt(paramByteArray);
        // REWARD_INFO is the only string and the last column, so the next record starts right
        // after it.
        _REWARD_INFO = readString(paramByteArray);
        return true;
    }

    public override bool write (ByteArray paramByteArray)
    {
        return true;
    }
}
}
