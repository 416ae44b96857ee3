/*
 * Decodes a version, a count and then count T_base_trade_market records from one ByteArray, in
 * that order. Records are kept in stream order in list and by ID, converted to a string, in dict.
 */
using System.Collections.Generic;


public class T_base_trade_marketContainer
{
    private int _version = 0;
    private List<com.game.data.bean.T_base_trade_market> _list = new List<com.game.data.bean.T_base_trade_market>();

    private Dictionary<string, com.game.data.bean.T_base_trade_market> _dict = new Dictionary<string, com.game.data.bean.T_base_trade_market>();
    
    public T_base_trade_marketContainer(ByteArray bytes)
    {      
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
                
        for (int i = 0; i < count; i++)
        {
            com.game.data.bean.T_base_trade_market item = new com.game.data.bean.T_base_trade_market();
            
            item.read(bytes);            
            
            _list.Add(item);
            			
            // Key is ID written as decimal text, for example "35" for ID 35. A duplicated ID
            // leaves only the last record in dict, while list keeps all of them.
            _dict[item.ID.ToString()] = item;
			
        }
        
    }
    
    public List<com.game.data.bean.T_base_trade_market> list
    {
        get
        {
            return _list;
        }
    }

    public Dictionary<string, com.game.data.bean.T_base_trade_market> dict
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
