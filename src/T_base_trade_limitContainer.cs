/*
 * Loads the trade limit table from a ByteArray: a version integer, a count, then that many
 * two-integer records. Records are stored in a List in stream order and in a Dictionary keyed by
 * ITEM_ID as text.
 */
using System.Collections.Generic;


public class T_base_trade_limitContainer
{
    private int _version = 0;
    private List<com.game.data.bean.T_base_trade_limit> _list = new List<com.game.data.bean.T_base_trade_limit>();

    private Dictionary<string, com.game.data.bean.T_base_trade_limit> _dict = new Dictionary<string, com.game.data.bean.T_base_trade_limit>();
    
    public T_base_trade_limitContainer(ByteArray bytes)
    {      
        _version = bytes.ReadInt();
        // With a count of zero or less, the loop never runs and both collections stay empty.
        int count = bytes.ReadInt();
                
        for (int i = 0; i < count; i++)
        {
            com.game.data.bean.T_base_trade_limit item = new com.game.data.bean.T_base_trade_limit();
            
            item.read(bytes);            
            
            _list.Add(item);
            			
            // The string key means item 1001 is looked up as "1001"; a repeated ITEM_ID overwrites
            // the earlier limit in dict.
            _dict[item.ITEM_ID.ToString()] = item;
			
        }
        
    }
    
    public List<com.game.data.bean.T_base_trade_limit> list
    {
        get
        {
            return _list;
        }
    }

    public Dictionary<string, com.game.data.bean.T_base_trade_limit> dict
    {
        get
        {
            return _dict;
        }
    }
    
    public int version
    {
        get
        {
            return _version;
        }
    }
}
