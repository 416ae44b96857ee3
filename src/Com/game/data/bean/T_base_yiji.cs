namespace com.game.data.bean{ 
    //Prop_Base_Yiji 遗迹打宝机关信息
    public class T_base_yiji:Bean<T_base_yiji>{
    	/// <summary>
	/// 机关ID
	/// column:ID
	/// 中文    机关配置ID
	/// </summary>
	private int _ID;
	
	/// <summary>
	/// 机关层
	/// column:FLOOR
	/// 中文    机关层
	/// </summary>
	private int _FLOOR;
	
	/// <summary>
	/// 机关格子ID
	/// column:GRID
	/// 中文    机关格子ID
	/// </summary>
	private int _GRID;
	
	/// <summary>
	/// 可跳转层
	/// column:JUMP
	/// 中文    可跳转层
	/// </summary>
	private int _JUMP;
	
	/// <summary>
	/// 物品奖励
	/// column:ITEM
	/// 中文    物品奖励
	/// </summary>
	private string _ITEM;
	
	/// <summary>
	/// 转盘奖励
	/// column:RAWARD
	/// 中文    转盘奖励
	/// </summary>
	private string _RAWARD;
	
	/// <summary>
	/// 跳转消费绑定元宝
	/// column:COST_BIND
	/// 中文    跳转消费绑定元宝
	/// </summary>
	private int _COST_BIND;
	
	/// <summary>
	/// 跳转消费钻石
	/// column:COST_DIAMOND
	/// 中文    跳转消费钻石
	/// </summary>
	private int _COST_DIAMOND;
	
	/// <summary>
	/// 下个机关ID
	/// column:NEXT_ID
	/// 中文    下个机关ID
	/// </summary>
	private int _NEXT_ID;
	
	/// <summary>
	/// 旋转方向(1:顺时针2:逆时针)
	/// column:DIRECTION
	/// </summary>
	private int _DIRECTION;
	
	/// <summary>
	/// 图片
	/// column:PICTURE
	/// 中文    图片名
	/// </summary>
	private string _PICTURE;
	
        public T_base_yiji()
        {
        }

        /// <summary>
        /// Eleven fields read in column order: four ints, two strings, four ints, then one string.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            
            	_ID = readInt(paramByteArray);
            	
            	_FLOOR = readInt(paramByteArray);
            	
            	_GRID = readInt(paramByteArray);
            	
            	_JUMP = readInt(paramByteArray);
            	
            	_ITEM = readString(paramByteArray);
            	
            	// The field keeps the column's spelling RAWARD, since it matches the table name.
            	_RAWARD = readString(paramByteArray);
            	
            	_COST_BIND = readInt(paramByteArray);
            	
            	_COST_DIAMOND = readInt(paramByteArray);
            	
            	// NEXT_ID chains one row to another by ID; this loader does not check that the
            	// target exists.
            	_NEXT_ID = readInt(paramByteArray);
            	
            	// DIRECTION 1 is clockwise and 2 is counter-clockwise, per the column note.
            	_DIRECTION = readInt(paramByteArray);
            	
            	_PICTURE = readString(paramByteArray);
            	
            return true;
        }

        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

	public int ID
	{
	    get
	    {
	        return _ID;
	    }
	}
	
	public int FLOOR
	{
	    get
	    {
	        return _FLOOR;
	    }
	}
	
	public int GRID
	{
	    get
	    {
	        return _GRID;
	    }
	}
	
	public int JUMP
	{
	    get
	    {
	        return _JUMP;
	    }
	}
	
	public string ITEM
	{
	    get
	    {
	        return _ITEM;
	    }
	}
	
	public string RAWARD
	{
	    get
	    {
	        return _RAWARD;
	    }
	}
	
	public int COST_BIND
	{
	    get
	    {
	        return _COST_BIND;
	    }
	}
	
	public int COST_DIAMOND
	{
	    get
	    {
	        return _COST_DIAMOND;
	    }
	}
	
	public int NEXT_ID
	{
	    get
	    {
	        return _NEXT_ID;
	    }
	}
	
	public int DIRECTION
	{
	    get
	    {
	        return _DIRECTION;
	    }
	}
	
	public string PICTURE
	{
	    get
	    {
	        return _PICTURE;
	    }
	}
	
    }
}
