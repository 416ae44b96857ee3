namespace com.game.data.bean{ 
    //洗练属性配置 prop_base_wing_xilian
    public class T_base_wing_xilian:Bean<T_base_wing_xilian>{
    	/// <summary>
	/// 洗练等级
	/// column:XILIAN_LEVEl
	/// 中文    洗练等级
	/// </summary>
	private int _XILIAN_LEVEl;
	
	/// <summary>
	/// 累计洗练总值
	/// column:EXP
	/// 中文    洗练经验值
	/// </summary>
	private int _EXP;
	
	/// <summary>
	/// 洗练属性池值
	/// column:PER_EXP
	/// 中文    洗练属性池值
	/// </summary>
	private int _PER_EXP;
	
	/// <summary>
	/// 消耗
	/// column:COST_ITEM
	/// 中文    提升消耗
	/// </summary>
	private string _COST_ITEM;
	
	/// <summary>
	/// 奖励技能
	/// column:SKILL_DATA
	/// 中文    奖励技能
	/// </summary>
	private string _SKILL_DATA;
	
	/// <summary>
	/// 最小值
	/// column:MIN_NUM
	/// 中文    最小值
	/// </summary>
	private int _MIN_NUM;
	
	/// <summary>
	/// 最大值
	/// column:MAX_NUM
	/// 中文    最大值
	/// </summary>
	private int _MAX_NUM;
	
        public T_base_wing_xilian()
        {
        }

        /// <summary>
        /// Fields are read in the exact order the table was written; reordering, adding or removing
        /// a read shifts every following value and row.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            
            	// The XILIAN_LEVEl spelling, lower-case l included, is the name the container keys
            	// on.
            	_XILIAN_LEVEl = readInt(paramByteArray);
            	
            	_EXP = readInt(paramByteArray);
            	
            	_PER_EXP = readInt(paramByteArray);
            	
            	// COST_ITEM and SKILL_DATA stay raw strings here; any parsing happens elsewhere.
            	_COST_ITEM = readString(paramByteArray);
            	
            	_SKILL_DATA = readString(paramByteArray);
            	
            	_MIN_NUM = readInt(paramByteArray);
            	
            	_MAX_NUM = readInt(paramByteArray);
            	
            return true;
        }

        /// <summary>
        /// Writes nothing and reports success; these records are only loaded, never serialized
        /// back.
        /// </summary>
        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

	public int XILIAN_LEVEl
	{
	    get
	    {
	        return _XILIAN_LEVEl;
	    }
	}
	
	public int EXP
	{
	    get
	    {
	        return _EXP;
	    }
	}
	
	public int PER_EXP
	{
	    get
	    {
	        return _PER_EXP;
	    }
	}
	
	public string COST_ITEM
	{
	    get
	    {
	        return _COST_ITEM;
	    }
	}
	
	public string SKILL_DATA
	{
	    get
	    {
	        return _SKILL_DATA;
	    }
	}
	
	public int MIN_NUM
	{
	    get
	    {
	        return _MIN_NUM;
	    }
	}
	
	public int MAX_NUM
	{
	    get
	    {
	        return _MAX_NUM;
	    }
	}
	
    }
}
