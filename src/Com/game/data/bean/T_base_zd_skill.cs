/*
 * Holds one row of the zd skill table: 31 values, 25 ints and 6 strings, are read from the buffer
 * in one fixed sequence by read(), and getters expose each unchanged. Every field is private and
 * read() is the only method that assigns them, so an instance is filled once per call. The
 * matching container indexes rows by SKILL_ID.
 */
namespace com.game.data.bean{ 
    //战斗技能 base_zd_skill
    public class T_base_zd_skill:Bean<T_base_zd_skill>{
    	/// <summary>
	/// 技能ID
	/// column:SKILL_ID
	/// </summary>
	private int _SKILL_ID;
	
	/// <summary>
	/// 基础技能ID
	/// column:BASE_SKILL_ID
	/// </summary>
	private int _BASE_SKILL_ID;
	
	/// <summary>
	/// 技能名称
	/// column:NAME
	/// </summary>
	private string _NAME;
	
	/// <summary>
	/// 技能小类ID
	/// column:MINI_TYPE
	/// </summary>
	private int _MINI_TYPE;
	
	/// <summary>
	/// 技能小类名称
	/// column:MINI_NAME
	/// </summary>
	private string _MINI_NAME;
	
	/// <summary>
	/// 技能级别
	/// column:SKILL_LEVEL
	/// </summary>
	private int _SKILL_LEVEL;
	
	/// <summary>
	/// 类型
	/// 1·主动
	/// 2·被动
	/// 3·天生技能（登录时自动装备，无法取消）
	/// column:SKILL_TYPE
	/// </summary>
	private int _SKILL_TYPE;
	
	/// <summary>
	/// 学习等级
	/// column:STUDY_LEVEL
	/// </summary>
	private int _STUDY_LEVEL;
	
	/// <summary>
	/// 职业限制
	/// column:CAREER
	/// </summary>
	private int _CAREER;
	
	/// <summary>
	/// 阵营限制
	/// column:CAMP
	/// </summary>
	private int _CAMP;
	
	/// <summary>
	/// 阵营修炼等级限制
	/// column:CAMP_LEVEL
	/// </summary>
	private int _CAMP_LEVEL;
	
	/// <summary>
	/// 消耗历练
	/// column:COST_LILIAN
	/// </summary>
	private int _COST_LILIAN;
	
	/// <summary>
	/// 消耗绑定金币
	/// column:COST_MONEY
	/// </summary>
	private int _COST_MONEY;
	
	/// <summary>
	/// 消耗内力
	/// column:COST_NEILI
	/// </summary>
	private int _COST_NEILI;
	
	/// <summary>
	/// 消耗道具id
	/// column:ITEM_ID
	/// </summary>
	private int _ITEM_ID;
	
	/// <summary>
	/// 消耗道具数量
	/// column:ITEM_NUM
	/// </summary>
	private int _ITEM_NUM;
	
	/// <summary>
	/// 技能冷却时间（毫秒）
	/// column:SKILL_CD
	/// </summary>
	private int _SKILL_CD;
	
	/// <summary>
	/// 施法时间（毫秒）
	/// column:CASTER_TIME
	/// </summary>
	private int _CASTER_TIME;
	
	/// <summary>
	/// 技能伤害系数
	/// column:DMG_RATE
	/// </summary>
	private int _DMG_RATE;
	
	/// <summary>
	/// 技能额外伤害
	/// column:EXT_DMG
	/// </summary>
	private int _EXT_DMG;
	
	/// <summary>
	/// 技能额外伤害
	/// column:EXT_YS_DMG
	/// </summary>
	private string _EXT_YS_DMG;
	
	/// <summary>
	/// 金甲伤害系数
	/// column:JJ_DMG_RATE
	/// </summary>
	private int _JJ_DMG_RATE;
	
	/// <summary>
	/// 金甲额外伤害
	/// column:EXT_JJ_DMG
	/// </summary>
	private int _EXT_JJ_DMG;
	
	/// <summary>
	/// 技能效果
	/// 1·外功
	/// 2·内功
	/// 3·毒
	/// column:SKILL_EFFECT
	/// </summary>
	private string _SKILL_EFFECT;
	
	/// <summary>
	/// 触发的被动技BASEID
	/// column:RELATE_BDSKILL_BASEID
	/// </summary>
	private int _RELATE_BDSKILL_BASEID;
	
	/// <summary>
	/// 技能效果描述描述
	/// column:CONTENT
	/// </summary>
	private string _CONTENT;
	
	/// <summary>
	/// 技能效果描述参数，必须和技能效果描述一起配
	/// column:CONTENT_PARAM
	/// </summary>
	private string _CONTENT_PARAM;
	
	/// <summary>
	/// 段数
	/// column:SEGMENT
	/// </summary>
	private int _SEGMENT;
	
	/// <summary>
	/// 释放个数（如连击2次承受40次打击）
	/// column:RELEASECOUNT
	/// </summary>
	private int _RELEASECOUNT;
	
	/// <summary>
	/// 移动类型（现有100瞬移、101冲撞）
	/// column:MOVE_TYPE
	/// </summary>
	private int _MOVE_TYPE;
	
	/// <summary>
	/// 战斗力
	/// column:ADD_BATTLE
	/// </summary>
	private int _ADD_BATTLE;
	
        public T_base_zd_skill()
        {
        }

        /// <summary>
        /// The call order below is the data layout itself. Inserting, dropping or reordering a line
        /// shifts every later column into the wrong field. The method always returns true.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            
            	// SKILL_ID comes first and is the key the container files rows under; a repeated
            	// SKILL_ID there replaces the earlier row.
            	_SKILL_ID = readInt(paramByteArray);
            	
            	_BASE_SKILL_ID = readInt(paramByteArray);
            	
            	// NAME and MINI_NAME are the first two string reads, each placed between int
            	// columns, so the buffer must carry text in exactly those slots.
            	_NAME = readString(paramByteArray);
            	
            	_MINI_TYPE = readInt(paramByteArray);
            	
            	_MINI_NAME = readString(paramByteArray);
            	
            	_SKILL_LEVEL = readInt(paramByteArray);
            	
            	// SKILL_TYPE is stored as the raw code. The codes in its column note are not
            	// checked, so any other int passes through unchanged.
            	_SKILL_TYPE = readInt(paramByteArray);
            	
            	// STUDY_LEVEL, CAREER, CAMP and CAMP_LEVEL are limits that are only stored; this
            	// class never compares them with a player.
            	_STUDY_LEVEL = readInt(paramByteArray);
            	
            	_CAREER = readInt(paramByteArray);
            	
            	_CAMP = readInt(paramByteArray);
            	
            	_CAMP_LEVEL = readInt(paramByteArray);
            	
            	// COST_LILIAN, COST_MONEY, COST_NEILI, ITEM_ID and ITEM_NUM follow as five
            	// consecutive ints. Going by their column notes, ITEM_ID and ITEM_NUM describe one
            	// cost together.
            	_COST_LILIAN = readInt(paramByteArray);
            	
            	_COST_MONEY = readInt(paramByteArray);
            	
            	_COST_NEILI = readInt(paramByteArray);
            	
            	_ITEM_ID = readInt(paramByteArray);
            	
            	_ITEM_NUM = readInt(paramByteArray);
            	
            	// By their column notes, SKILL_CD and CASTER_TIME are in milliseconds, so a value
            	// of 1500 means one and a half seconds.
            	_SKILL_CD = readInt(paramByteArray);
            	
            	_CASTER_TIME = readInt(paramByteArray);
            	
            	// DMG_RATE and EXT_DMG are plain ints with no scaling applied here.
            	_DMG_RATE = readInt(paramByteArray);
            	
            	_EXT_DMG = readInt(paramByteArray);
            	
            	// EXT_YS_DMG has the same column note as EXT_DMG but is read as a string. It holds
            	// unparsed text and must stay a readString call to keep the columns aligned.
            	_EXT_YS_DMG = readString(paramByteArray);
            	
            	// JJ_DMG_RATE and EXT_JJ_DMG form a second rate-and-extra pair of ints, laid out
            	// like DMG_RATE and EXT_DMG.
            	_JJ_DMG_RATE = readInt(paramByteArray);
            	
            	_EXT_JJ_DMG = readInt(paramByteArray);
            	
            	// SKILL_EFFECT is read as text even though its column note lists numeric codes, so
            	// callers get the code as a string and must convert it themselves.
            	_SKILL_EFFECT = readString(paramByteArray);
            	
            	_RELATE_BDSKILL_BASEID = readInt(paramByteArray);
            	
            	// CONTENT and CONTENT_PARAM are read back to back. Their column note says they are
            	// configured together, and nothing here puts the parameters into the text.
            	_CONTENT = readString(paramByteArray);
            	
            	_CONTENT_PARAM = readString(paramByteArray);
            	
            	// The last four columns (SEGMENT, RELEASECOUNT, MOVE_TYPE and ADD_BATTLE) are
            	// ints. ADD_BATTLE must stay the final read, because the container reads the next
            	// row from the same buffer right after it.
            	_SEGMENT = readInt(paramByteArray);
            	
            	_RELEASECOUNT = readInt(paramByteArray);
            	
            	_MOVE_TYPE = readInt(paramByteArray);
            	
            	_ADD_BATTLE = readInt(paramByteArray);
            	
            return true;
        }

        /// <summary>
        /// This method puts nothing into the buffer and returns true, so a row cannot be written
        /// back through this class.
        /// </summary>
        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

	public int SKILL_ID
	{
	    get
	    {
	        return _SKILL_ID;
	    }
	}
	
	public int BASE_SKILL_ID
	{
	    get
	    {
	        return _BASE_SKILL_ID;
	    }
	}
	
	public string NAME
	{
	    get
	    {
	        return _NAME;
	    }
	}
	
	public int MINI_TYPE
	{
	    get
	    {
	        return _MINI_TYPE;
	    }
	}
	
	public string MINI_NAME
	{
	    get
	    {
	        return _MINI_NAME;
	    }
	}
	
	public int SKILL_LEVEL
	{
	    get
	    {
	        return _SKILL_LEVEL;
	    }
	}
	
	public int SKILL_TYPE
	{
	    get
	    {
	        return _SKILL_TYPE;
	    }
	}
	
	public int STUDY_LEVEL
	{
	    get
	    {
	        return _STUDY_LEVEL;
	    }
	}
	
	public int CAREER
	{
	    get
	    {
	        return _CAREER;
	    }
	}
	
	public int CAMP
	{
	    get
	    {
	        return _CAMP;
	    }
	}
	
	public int CAMP_LEVEL
	{
	    get
	    {
	        return _CAMP_LEVEL;
	    }
	}
	
	public int COST_LILIAN
	{
	    get
	    {
	        return _COST_LILIAN;
	    }
	}
	
	public int COST_MONEY
	{
	    get
	    {
	        return _COST_MONEY;
	    }
	}
	
	public int COST_NEILI
	{
	    get
	    {
	        return _COST_NEILI;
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
	
	public int SKILL_CD
	{
	    get
	    {
	        return _SKILL_CD;
	    }
	}
	
	public int CASTER_TIME
	{
	    get
	    {
	        return _CASTER_TIME;
	    }
	}
	
	public int DMG_RATE
	{
	    get
	    {
	        return _DMG_RATE;
	    }
	}
	
	public int EXT_DMG
	{
	    get
	    {
	        return _EXT_DMG;
	    }
	}
	
	public string EXT_YS_DMG
	{
	    get
	    {
	        return _EXT_YS_DMG;
	    }
	}
	
	public int JJ_DMG_RATE
	{
	    get
	    {
	        return _JJ_DMG_RATE;
	    }
	}
	
	public int EXT_JJ_DMG
	{
	    get
	    {
	        return _EXT_JJ_DMG;
	    }
	}
	
	public string SKILL_EFFECT
	{
	    get
	    {
	        return _SKILL_EFFECT;
	    }
	}
	
	public int RELATE_BDSKILL_BASEID
	{
	    get
	    {
	        return _RELATE_BDSKILL_BASEID;
	    }
	}
	
	public string CONTENT
	{
	    get
	    {
	        return _CONTENT;
	    }
	}
	
	public string CONTENT_PARAM
	{
	    get
	    {
	        return _CONTENT_PARAM;
	    }
	}
	
	public int SEGMENT
	{
	    get
	    {
	        return _SEGMENT;
	    }
	}
	
	public int RELEASECOUNT
	{
	    get
	    {
	        return _RELEASECOUNT;
	    }
	}
	
	public int MOVE_TYPE
	{
	    get
	    {
	        return _MOVE_TYPE;
	    }
	}
	
	public int ADD_BATTLE
	{
	    get
	    {
	        return _ADD_BATTLE;
	    }
	}
	
    }
}
