/*
 * Reads a version integer and a record count from a ByteArray, then decodes count T_base_title
 * records in sequence. Each title goes into a List in stream order and into a Dictionary keyed by
 * the integer TITLE_ID.
 */
using System.Collections.Generic;


public class T_base_titleContainer
{
    private int _version = 0;
    private List<com.game.data.bean.T_base_title> _list = new List<com.game.data.bean.T_base_title>();

    private Dictionary<int, com.game.data.bean.T_base_title> _dict = new Dictionary<int, com.game.data.bean.T_base_title>();
    
    public T_base_titleContainer(ByteArray bytes)
    {      
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
                
        for (int i = 0; i < count; i++)
        {
            com.game.data.bean.T_base_title item = new com.game.data.bean.T_base_title();
            
            item.read(bytes);            
            
            _list.Add(item);
            			
            // Indexer assignment lets a repeated TITLE_ID silently replace the earlier title in
            // dict, while list keeps both records.
            _dict[item.TITLE_ID] = item;
			
        }
        
    }
    
    public List<com.game.data.bean.T_base_title> list
    {
        get
        {
            return _list;
        }
    }

    public Dictionary<int, com.game.data.bean.T_base_title> dict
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
