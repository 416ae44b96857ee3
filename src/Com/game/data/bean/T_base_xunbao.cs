/*
 * Holds one row of the xunbao table as five values read in order: XUNBAO_ID, XUNBAO_TYPE,
 * ITEM_INFO, RATE and QUAL. The matching container only keeps a list, so a lookup by XUNBAO_ID or
 * by type means scanning it.
 */
namespace com.game.data.bean{ 
    //寻宝 base_xunbao
    public class T_base_xunbao:Bean<T_base_xunbao>{
    	/// <summary>
	/// 寻宝礼包ID
	/// column:XUNBAO_ID
	/// </summary>
	private int _XUNBAO_ID;
	
	/// <summary>
	/// 寻宝礼包类型
	/// 1.预寻宝【公告】
	/// 2.寻宝信息
	/// 3.文字公告
	/// column:XUNBAO_TYPE
	/// </summary>
	private int _XUNBAO_TYPE;
	
	/// <summary>
	/// 寻宝信息列表
	/// column:ITEM_INFO
	/// </summary>
	private string _ITEM_INFO;
	
	/// <summary>
	/// 获取寻宝奖励权重
	/// column:RATE
	/// </summary>
	private int _RATE;
	
	/// <summary>
	/// 预寻宝品质
	/// column:QUAL
	/// </summary>
	private int _QUAL;
	
        public T_base_xunbao()
        {
        }

        public override bool read(ByteArray paramByteArray)
        {
            
            	_XUNBAO_ID = readInt(paramByteArray);
            	
            	_XUNBAO_TYPE = readInt(paramByteArray);
            	
            	_ITEM_INFO = readString(paramByteArray);
            	
            	// RATE is stored as the raw weight and nothing here normalizes it. Its share
            	// depends on the other rows' RATE values; for example, two rows weighted 1 and 3
            	// give shares of 25% and 75%.
            	_RATE = readInt(paramByteArray);
            	
            	_QUAL = readInt(paramByteArray);
            	
            return true;
        }

        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

	public int XUNBAO_ID
	{
	    get
	    {
	        return _XUNBAO_ID;
	    }
	}
	
	public int XUNBAO_TYPE
	{
	    get
	    {
	        return _XUNBAO_TYPE;
	    }
	}
	
	public string ITEM_INFO
	{
	    get
	    {
	        return _ITEM_INFO;
	    }
	}
	
	public int RATE
	{
	    get
	    {
	        return _RATE;
	    }
	}
	
	public int QUAL
	{
	    get
	    {
	        return _QUAL;
	    }
	}
	
    }
}
