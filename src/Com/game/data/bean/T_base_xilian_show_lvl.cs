/*
 * Holds one row of the xilian display-level table: three ints (LVL_MIN, LVL_MAX, MAX_RATE) and
 * then two strings (COLOR and RANGE), read in that order. The matching container splits COLOR and
 * RANGE on commas, so both stay raw here.
 */
namespace com.game.data.bean{ 
    //洗练显示颜色 prop_base_xilian_show_lvl
    public class T_base_xilian_show_lvl:Bean<T_base_xilian_show_lvl>{
    	/// <summary>
	/// column:LVL_MIN
	/// 中文    洗练属性下限
	/// </summary>
	private int _LVL_MIN;
	
	/// <summary>
	/// column:LVL_MAX
	/// 中文    洗练属性上限
	/// </summary>
	private int _LVL_MAX;
	
	/// <summary>
	/// column:MAX_RATE
	/// 中文    (万分比)属性上限
	/// </summary>
	private int _MAX_RATE;
	
	/// <summary>
	/// column:COLOR
	/// 中文    洗练属性颜色
	/// </summary>
	private string _COLOR;
	
	/// <summary>
	/// column:RANGE
	/// 中文    洗练属性范围
	/// </summary>
	private string _RANGE;
	
        public T_base_xilian_show_lvl()
        {
        }

        public override bool read(ByteArray paramByteArray)
        {
            
            	_LVL_MIN = readInt(paramByteArray);
            	
            	_LVL_MAX = readInt(paramByteArray);
            	
            	_MAX_RATE = readInt(paramByteArray);
            	
            	// COLOR and RANGE are read last, after all three ints. The container later indexes
            	// the second comma part of any non-empty COLOR, so such a value needs at least one
            	// comma.
            	_COLOR = readString(paramByteArray);
            	
            	_RANGE = readString(paramByteArray);
            	
            return true;
        }

        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

	public int LVL_MIN
	{
	    get
	    {
	        return _LVL_MIN;
	    }
	}
	
	public int LVL_MAX
	{
	    get
	    {
	        return _LVL_MAX;
	    }
	}
	
	public int MAX_RATE
	{
	    get
	    {
	        return _MAX_RATE;
	    }
	}
	
	public string COLOR
	{
	    get
	    {
	        return _COLOR;
	    }
	}
	
	public string RANGE
	{
	    get
	    {
	        return _RANGE;
	    }
	}
	
    }
}
