/*
 * Holds one row of the xilian addition table as three ints, read in the order QUALITY, PRO_NUM,
 * ADDITION. Only read() fills them, and the getters return them unchanged.
 */
namespace com.game.data.bean{ 
    //洗练加成 prop_base_xilian_addition
    public class T_base_xilian_addition:Bean<T_base_xilian_addition>{
    	/// <summary>
	/// 品质ID
	/// column:QUALITY
	/// 中文    品质ID
	/// </summary>
	private int _QUALITY;
	
	/// <summary>
	/// 属性条数
	/// column:PRO_NUM
	/// 中文    属性条数
	/// </summary>
	private int _PRO_NUM;
	
	/// <summary>
	/// 奖励附加经验万分比
	/// column:ADDITION
	/// 中文    奖励附加经验万分比
	/// </summary>
	private int _ADDITION;
	
        public T_base_xilian_addition()
        {
        }

        public override bool read(ByteArray paramByteArray)
        {
            
            	_QUALITY = readInt(paramByteArray);
            	
            	_PRO_NUM = readInt(paramByteArray);
            	
            	// ADDITION is kept as the raw integer, with no scaling here. Under the
            	// ten-thousandths unit its column note gives, a stored 1500 would stand for 15%.
            	_ADDITION = readInt(paramByteArray);
            	
            return true;
        }

        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

	public int QUALITY
	{
	    get
	    {
	        return _QUALITY;
	    }
	}
	
	public int PRO_NUM
	{
	    get
	    {
	        return _PRO_NUM;
	    }
	}
	
	public int ADDITION
	{
	    get
	    {
	        return _ADDITION;
	    }
	}
	
    }
}
