/*
 * Builds the team_src table from a ByteArray: first the version, then a count, then count records
 * read one after another. Every record lands in list in stream order and in dict under its SRC_ID.
 */
using System.Collections.Generic;


public class T_base_team_srcContainer
{
    private int _version = 0;
    private List<com.game.data.bean.T_base_team_src> _list = new List<com.game.data.bean.T_base_team_src>();

    private Dictionary<int, com.game.data.bean.T_base_team_src> _dict = new Dictionary<int, com.game.data.bean.T_base_team_src>();
    
    public T_base_team_srcContainer(ByteArray bytes)
    {      
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
                
        for (int i = 0; i < count; i++)
        {
            com.game.data.bean.T_base_team_src item = new com.game.data.bean.T_base_team_src();
            
            item.read(bytes);            
            
            _list.Add(item);
            			
            // Assignment through the indexer means a duplicate SRC_ID keeps only the last record
            // in dict without throwing; list is unaffected.
            _dict[item.SRC_ID] = item;
			
        }
        
    }
    
    public List<com.game.data.bean.T_base_team_src> list
    {
        get
        {
            return _list;
        }
    }

    public Dictionary<int, com.game.data.bean.T_base_team_src> dict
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
