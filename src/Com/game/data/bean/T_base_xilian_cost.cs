/*
 * Holds one row of the xilian cost table: LEVEL, QUALITY, COSTITEM and SHOP_ID are read from the
 * buffer in that order by read(), then exposed only through getters.
 */
namespace com.game.data.bean{ 
    //洗练消耗 prop_base_xilian_cost
    public class T_base_xilian_cost:Bean<T_base_xilian_cost>{
    	/// <summary>
	/// 角色等级
	/// column:LEVEL
	/// 中文    角色等级
	/// </summary>
	private int _LEVEL;
	
	/// <summary>
	/// 品质
	/// column:QUALITY
	/// 中文    品质
	/// </summary>
	private int _QUALITY;
	
	/// <summary>
	/// 消耗
	/// column:COSTITEM
	/// </summary>
	private string _COSTITEM;
	
	/// <summary>
	/// 商店ID
	/// column:SHOP_ID
	/// 中文    商店ID
	/// </summary>
	private int _SHOP_ID;
	
        public T_base_xilian_cost()
        {
        }

        public override bool read(ByteArray paramByteArray)
        {
            
            	_LEVEL = readInt(paramByteArray);
            	
            	_QUALITY = readInt(paramByteArray);
            	
            	// COSTITEM stays as unparsed text. It sits between QUALITY and SHOP_ID, so the
            	// data must carry a string in exactly that slot or SHOP_ID is misread.
            	_COSTITEM = readString(paramByteArray);
            	
            	_SHOP_ID = readInt(paramByteArray);
            	
            return true;
        }

        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

	public int LEVEL
	{
	    get
	    {
	        return _LEVEL;
	    }
	}
	
	public int QUALITY
	{
	    get
	    {
	        return _QUALITY;
	    }
	}
	
	public string COSTITEM
	{
	    get
	    {
	        return _COSTITEM;
	    }
	}
	
	public int SHOP_ID
	{
	    get
	    {
	        return _SHOP_ID;
	    }
	}
	
    }
}
