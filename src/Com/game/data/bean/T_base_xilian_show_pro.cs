/*
 * Holds one row of the xilian property-name table: FIGHTER_ID, NAME, XILIAN_NAME and MAX_PRO are
 * read in that order and exposed by getters. The matching container indexes rows by FIGHTER_ID
 * with Dictionary.Add, so that value has to be unique across the table.
 */
namespace com.game.data.bean{ 
    //洗练名称 prop_base_xilian_show_pro
    public class T_base_xilian_show_pro:Bean<T_base_xilian_show_pro>{
    	/// <summary>
	/// 战力ID
	/// column:FIGHTER_ID
	/// 中文    战力ID
	/// </summary>
	private int _FIGHTER_ID;
	
	/// <summary>
	/// 名称
	/// column:NAME
	/// 中文    乱乱名称
	/// </summary>
	private string _NAME;
	
	/// <summary>
	/// 洗练名称
	/// column:XILIAN_NAME
	/// 中文    洗练属性名称
	/// </summary>
	private string _XILIAN_NAME;
	
	/// <summary>
	/// 洗练属性上限(数值)
	/// column:MAX_PRO
	/// 中文    洗练属性上限(数值)
	/// </summary>
	private int _MAX_PRO;
	
        public T_base_xilian_show_pro()
        {
        }

        public override bool read(ByteArray paramByteArray)
        {
            
            	_FIGHTER_ID = readInt(paramByteArray);
            	
            	_NAME = readString(paramByteArray);
            	
            	_XILIAN_NAME = readString(paramByteArray);
            	
            	// MAX_PRO is the only int after the two strings, and it is stored without any
            	// range check.
            	_MAX_PRO = readInt(paramByteArray);
            	
            return true;
        }

        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

	public int FIGHTER_ID
	{
	    get
	    {
	        return _FIGHTER_ID;
	    }
	}
	
	public string NAME
	{
	    get
	    {
	        return _NAME;
	    }
	}
	
	public string XILIAN_NAME
	{
	    get
	    {
	        return _XILIAN_NAME;
	    }
	}
	
	public int MAX_PRO
	{
	    get
	    {
	        return _MAX_PRO;
	    }
	}
	
    }
}
