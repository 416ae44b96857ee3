/*
 * Loads the whole skill table from a ByteArray at construction and keeps it two ways: a List in
 * stream order and a Dictionary keyed by SKILL_ID. The stream starts with a version integer and a
 * record count, followed by that many records that T_base_sz_skill.read consumes back to back.
 */
using System.Collections.Generic;

public class T_base_sz_skillContainer
{
    private int _version = 0;
    private List<com.game.data.bean.T_base_sz_skill> _list = new List<com.game.data.bean.T_base_sz_skill>();

    private Dictionary<int, com.game.data.bean.T_base_sz_skill> _dict = new Dictionary<int, com.game.data.bean.T_base_sz_skill>();
    
    public T_base_sz_skillContainer(ByteArray bytes)
    {      
        _version = bytes.ReadInt();
        // A count of zero or less skips the loop, leaving list and dict empty while version is
        // still set.
        int count = bytes.ReadInt();
                
        for (int i = 0; i < count; i++)
        {
            com.game.data.bean.T_base_sz_skill item = new com.game.data.bean.T_base_sz_skill();
            
            item.read(bytes);            
            
            _list.Add(item);
            			
            // Indexer assignment, not Add: if two records share a SKILL_ID, the later one replaces
            // the earlier in dict while list keeps both.
            _dict[item.SKILL_ID] = item;
			
        }
        
    }
    
    public List<com.game.data.bean.T_base_sz_skill> list
    {
        get
        {
            return _list;
        }
    }

    public Dictionary<int, com.game.data.bean.T_base_sz_skill> dict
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
