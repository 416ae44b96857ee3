/*
 * Holds one row of the zldt table, read as sixteen values: the int ZLDT_ID, the string NAME, ten
 * more ints for order, type, map, level gates, costs and counts, then four strings for the prompt,
 * monster positions and two drop entries. read() fills every field in one pass and the getters
 * expose them unchanged. The matching container keys rows by the text form of ZLDT_ID.
 */
namespace com.game.data.bean{ 
    //组队挂机地图进入条件 base_zldt
    public class T_base_zldt:Bean<T_base_zldt>{
    	/// <summary>
	/// 组队挂机ID
	/// column:ZLDT_ID
	/// </summary>
	private int _ZLDT_ID;
	
	/// <summary>
	/// 名称
	/// column:NAME
	/// </summary>
	private string _NAME;
	
	/// <summary>
	/// 序号
	/// column:SEQ
	/// </summary>
	private int _SEQ;
	
	/// <summary>
	/// 挂机类型
	/// column:TYPE
	/// </summary>
	private int _TYPE;
	
	/// <summary>
	/// 地图
	/// column:MAP_ID
	/// </summary>
	private int _MAP_ID;
	
	/// <summary>
	/// 进入最小等级
	/// column:PLAYER_LEVEL
	/// </summary>
	private int _PLAYER_LEVEL;
	
	/// <summary>
	/// 转生等级
	/// column:ZZ_LEVEL
	/// </summary>
	private int _ZZ_LEVEL;
	
	/// <summary>
	/// 消耗道具ID
	/// column:ITEM_ID
	/// </summary>
	private int _ITEM_ID;
	
	/// <summary>
	/// 消耗道具数量
	/// column:ITEM_NUM
	/// </summary>
	private int _ITEM_NUM;
	
	/// <summary>
	/// 元宝消耗
	/// column:DIAMOND
	/// </summary>
	private int _DIAMOND;
	
	/// <summary>
	/// 歼灭野怪数量
	/// column:KILL_MONS_NUM
	/// </summary>
	private int _KILL_MONS_NUM;
	
	/// <summary>
	/// 需要挂机次数
	/// column:TIMES
	/// </summary>
	private int _TIMES;
	
	/// <summary>
	/// 进入提示信息
	/// column:PROMPT_ID
	/// </summary>
	private string _PROMPT_ID;
	
	/// <summary>
	/// 野怪坐标
	/// column:MONS_POS
	/// </summary>
	private string _MONS_POS;
	
	/// <summary>
	/// 掉落ID1
	/// column:DROP_INFO
	/// </summary>
	private string _DROP_INFO;
	
	/// <summary>
	/// 掉落ID2
	/// column:DROP_INFO_1
	/// </summary>
	private string _DROP_INFO_1;
	
        public T_base_zldt()
        {
        }

        /// <summary>
        /// The order of calls is the data layout: an int, a string, a block of ten ints, then four
        /// strings. Moving any line shifts all later columns.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            
            	_ZLDT_ID = readInt(paramByteArray);
            	
            	_NAME = readString(paramByteArray);
            	
            	_SEQ = readInt(paramByteArray);
            	
            	_TYPE = readInt(paramByteArray);
            	
            	_MAP_ID = readInt(paramByteArray);
            	
            	// PLAYER_LEVEL and ZZ_LEVEL are entry thresholds stored as raw ints; this class
            	// never compares them with a player.
            	_PLAYER_LEVEL = readInt(paramByteArray);
            	
            	_ZZ_LEVEL = readInt(paramByteArray);
            	
            	// ITEM_ID, ITEM_NUM and DIAMOND are the entry costs. An ITEM_NUM of 0 is stored as
            	// is, and no special meaning is attached to it here.
            	_ITEM_ID = readInt(paramByteArray);
            	
            	_ITEM_NUM = readInt(paramByteArray);
            	
            	_DIAMOND = readInt(paramByteArray);
            	
            	_KILL_MONS_NUM = readInt(paramByteArray);
            	
            	_TIMES = readInt(paramByteArray);
            	
            	// PROMPT_ID is read as a string even though its name ends in ID, so compare it as
            	// text, not as a number.
            	_PROMPT_ID = readString(paramByteArray);
            	
            	// MONS_POS, DROP_INFO and DROP_INFO_1 stay as unparsed strings; any splitting into
            	// coordinates or drop entries is left to the caller.
            	_MONS_POS = readString(paramByteArray);
            	
            	_DROP_INFO = readString(paramByteArray);
            	
            	_DROP_INFO_1 = readString(paramByteArray);
            	
            return true;
        }

        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

	public int ZLDT_ID
	{
	    get
	    {
	        return _ZLDT_ID;
	    }
	}
	
	public string NAME
	{
	    get
	    {
	        return _NAME;
	    }
	}
	
	public int SEQ
	{
	    get
	    {
	        return _SEQ;
	    }
	}
	
	public int TYPE
	{
	    get
	    {
	        return _TYPE;
	    }
	}
	
	public int MAP_ID
	{
	    get
	    {
	        return _MAP_ID;
	    }
	}
	
	public int PLAYER_LEVEL
	{
	    get
	    {
	        return _PLAYER_LEVEL;
	    }
	}
	
	public int ZZ_LEVEL
	{
	    get
	    {
	        return _ZZ_LEVEL;
	    }
	}
	
	public int ITEM_ID
	{
	    get
	    {
	        return _ITEM_ID;
	    }
	}
	
	public int ITEM_NUM
	{
	    get
	    {
	        return _ITEM_NUM;
	    }
	}
	
	public int DIAMOND
	{
	    get
	    {
	        return _DIAMOND;
	    }
	}
	
	public int KILL_MONS_NUM
	{
	    get
	    {
	        return _KILL_MONS_NUM;
	    }
	}
	
	public int TIMES
	{
	    get
	    {
	        return _TIMES;
	    }
	}
	
	public string PROMPT_ID
	{
	    get
	    {
	        return _PROMPT_ID;
	    }
	}
	
	public string MONS_POS
	{
	    get
	    {
	        return _MONS_POS;
	    }
	}
	
	public string DROP_INFO
	{
	    get
	    {
	        return _DROP_INFO;
	    }
	}
	
	public string DROP_INFO_1
	{
	    get
	    {
	        return _DROP_INFO_1;
	    }
	}
	
    }
}
