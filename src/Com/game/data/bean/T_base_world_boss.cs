namespace com.game.data.bean{ 
    //世界boss配置 base_world_boss
    public class T_base_world_boss:Bean<T_base_world_boss>{
    	/// <summary>
	/// 地图ID
	/// column:MAP_ID
	/// 中文    ID
	/// </summary>
	private int _MAP_ID;
	
	/// <summary>
	/// 地图名称
	/// column:NAME
	/// 中文    名字
	/// </summary>
	private string _NAME;
	
	/// <summary>
	/// 阵营
	/// column:CAMP
	/// 中文    阵营
	/// </summary>
	private int _CAMP;
	
	/// <summary>
	/// 类型
	/// column:TYPE
	/// 中文    类型
	/// </summary>
	private int _TYPE;
	
	/// <summary>
	/// 幸运Boss
	/// column:LUCK_BOSS
	/// 中文    幸运Boss
	/// </summary>
	private int _LUCK_BOSS;
	
	/// <summary>
	/// 地图怪物ID
	/// column:MAP_MONSTER_ID
	/// 中文    地图怪物ID
	/// </summary>
	private int _MAP_MONSTER_ID;
	
	/// <summary>
	/// 开放场景怪等级
	/// column:SHOW_LEVEL
	/// 中文    开放场景怪等级
	/// </summary>
	private int _SHOW_LEVEL;
	
	/// <summary>
	/// 排行奖励
	/// column:RANK_REWARD
	/// 中文    排行奖励
	/// </summary>
	private string _RANK_REWARD;
	
	/// <summary>
	/// 伤害奖励
	/// column:HURT_REWARD
	/// 中文    伤害奖励
	/// </summary>
	private string _HURT_REWARD;
	
	/// <summary>
	/// 掉落物品详情
	/// column:DROP_INFO
	/// 中文    掉落物品详情
	/// </summary>
	private string _DROP_INFO;
	
        public T_base_world_boss()
        {
        }

        /// <summary>
        /// Read order must match the column order in the binary table exactly; three strings come
        /// last, after seven ints and one string.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            
            	_MAP_ID = readInt(paramByteArray);
            	
            	// NAME sits between two ints, so a string read in the wrong place here would
            	// desynchronise all later fields.
            	_NAME = readString(paramByteArray);
            	
            	_CAMP = readInt(paramByteArray);
            	
            	_TYPE = readInt(paramByteArray);
            	
            	_LUCK_BOSS = readInt(paramByteArray);
            	
            	_MAP_MONSTER_ID = readInt(paramByteArray);
            	
            	_SHOW_LEVEL = readInt(paramByteArray);
            	
            	_RANK_REWARD = readString(paramByteArray);
            	
            	_HURT_REWARD = readString(paramByteArray);
            	
            	_DROP_INFO = readString(paramByteArray);
            	
            return true;
        }

        /// <summary>
        /// No-op write returning true; the table is read-only on the client.
        /// </summary>
        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

	public int MAP_ID
	{
	    get
	    {
	        return _MAP_ID;
	    }
	}
	
	public string NAME
	{
	    get
	    {
	        return _NAME;
	    }
	}
	
	public int CAMP
	{
	    get
	    {
	        return _CAMP;
	    }
	}
	
	public int TYPE
	{
	    get
	    {
	        return _TYPE;
	    }
	}
	
	public int LUCK_BOSS
	{
	    get
	    {
	        return _LUCK_BOSS;
	    }
	}
	
	public int MAP_MONSTER_ID
	{
	    get
	    {
	        return _MAP_MONSTER_ID;
	    }
	}
	
	public int SHOW_LEVEL
	{
	    get
	    {
	        return _SHOW_LEVEL;
	    }
	}
	
	public string RANK_REWARD
	{
	    get
	    {
	        return _RANK_REWARD;
	    }
	}
	
	public string HURT_REWARD
	{
	    get
	    {
	        return _HURT_REWARD;
	    }
	}
	
	public string DROP_INFO
	{
	    get
	    {
	        return _DROP_INFO;
	    }
	}
	
    }
}
