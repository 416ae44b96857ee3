/*
 * Holds one row of the equipment chain table as four values read in a fixed order: an int, a
 * string, then two ints. The fields are private and only read() assigns them, so each instance is
 * filled once from the buffer and then exposed read-only through the getters.
 */
namespace com.game.data.bean{ 
    //装备强化进阶
    public class T_base_equipment_chain:Bean<T_base_equipment_chain>{
    	/// <summary>
	/// column:CHAINLEVEL
	/// </summary>
	private int _CHAINLEVEL;
	
	/// <summary>
	/// column:CHAINPRO
	/// </summary>
	private string _CHAINPRO;
	
	/// <summary>
	/// 1：武器1级，2：武器2级；3：衣服1级；4：衣服2级；5：帽子；6：腰带；7：首饰1；8：首饰2；9：项链；10：头盔；11：护肩；12：胸甲；13：护手；14：腿甲;15：鞋子
	/// column:SUB_TYPE
	/// </summary>
	private int _SUB_TYPE;
	
	/// <summary>
	/// column:SHOW
	/// </summary>
	private int _SHOW;
	
        public T_base_equipment_chain()
        {
        }

        /// <summary>
        /// Each call takes the next value from the shared buffer, so swapping two lines would shift
        /// every later column into the wrong field. The method always returns true.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            
            	_CHAINLEVEL = readInt(paramByteArray);
            	
            	_CHAINPRO = readString(paramByteArray);
            	
            	_SUB_TYPE = readInt(paramByteArray);
            	
            	_SHOW = readInt(paramByteArray);
            	
            return true;
        }

        /// <summary>
        /// This method writes nothing to the buffer and returns true.
        /// </summary>
        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

	public int CHAINLEVEL
	{
	    get
	    {
	        return _CHAINLEVEL;
	    }
	}
	
	public string CHAINPRO
	{
	    get
	    {
	        return _CHAINPRO;
	    }
	}
	
	public int SUB_TYPE
	{
	    get
	    {
	        return _SUB_TYPE;
	    }
	}
	
	public int SHOW
	{
	    get
	    {
	        return _SHOW;
	    }
	}
	
    }
}
