/*
 * Builds the transfer table from a ByteArray: a version, a count, then count T_base_transfer_pro
 * records read in sequence. Records go into list in stream order and into dict under a key
 * combining TRANSFER_ID and CAREER.
 */
using System.Collections.Generic;


public class T_base_transfer_proContainer
{
    private int _version = 0;
    private List<com.game.data.bean.T_base_transfer_pro> _list = new List<com.game.data.bean.T_base_transfer_pro>();

    private Dictionary<string, com.game.data.bean.T_base_transfer_pro> _dict = new Dictionary<string, com.game.data.bean.T_base_transfer_pro>();
    
    public T_base_transfer_proContainer(ByteArray bytes)
    {      
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
                
        for (int i = 0; i < count; i++)
        {
            com.game.data.bean.T_base_transfer_pro item = new com.game.data.bean.T_base_transfer_pro();
            
            item.read(bytes);            
            
            _list.Add(item);
            			
            // The composite key joins both ids with an underscore: TRANSFER_ID 3 and CAREER 2 give
            // "3_2", so lookups must build the same string. Only a record repeating both values
            // overwrites an earlier one.
            _dict[item.TRANSFER_ID.ToString() + "_" + item.CAREER.ToString()] = item;
			
        }
        
    }
    
    public List<com.game.data.bean.T_base_transfer_pro> list
    {
        get
        {
            return _list;
        }
    }

    public Dictionary<string, com.game.data.bean.T_base_transfer_pro> dict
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
