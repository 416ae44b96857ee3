/*
 * Holds one guild level row of six ints, read in a fixed order from a byte array and exposed
 * through get-only properties. The container keys these rows by LEVEL as a string.
 */
namespace com.game.data.bean
{
/// <summary>
/// T_base_guild数据结构类
/// </summary>
public class T_base_guild : Bean<T_base_guild>
{
    private int _LEVEL;
    public int LEVEL
    {
        get { return _LEVEL;}
    }
    private int _CONTRIBUTION;
    public int CONTRIBUTION
    {
        get { return _CONTRIBUTION;}
    }
    private int _MAX_POPULATION;
    public int MAX_POPULATION
    {
        get { return _MAX_POPULATION;}
    }
    private int _DAILY_SALARY;
    public int DAILY_SALARY
    {
        get { return _DAILY_SALARY;}
    }
    private int _COST_MONEY;
    public int COST_MONEY
    {
        get { return _COST_MONEY;}
    }
    private int _MIN_MONEY;
    public int MIN_MONEY
    {
        get { return _MIN_MONEY;}
    }

    public T_base_guild()
    {
    }

    /// <summary>
    /// The six readInt calls must stay in this order. Each consumes the next int, so swapping two
    /// of them silently swaps their values rather than failing.
    /// </summary>
    public override bool read (ByteArray paramByteArray)
    {
        _LEVEL = readInt(paramByteArray);
        _CONTRIBUTION = readInt(paramByteArray);
        _MAX_POPULATION = readInt(paramByteArray);
        _DAILY_SALARY = readInt(paramByteArray);
        _COST_MONEY = readInt(paramByteArray);
        _MIN_MONEY = readInt(paramByteArray);
        return true;
    }

    public override bool write (ByteArray paramByteArray)
    {
        return true;
    }
}
}
