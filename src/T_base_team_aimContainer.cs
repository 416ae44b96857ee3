/*
 * Reads a version integer and a record count from a ByteArray, then decodes that many
 * T_base_team_aim records in sequence. Each record goes into a List in stream order and into a
 * Dictionary keyed by INSTANCE; all three are exposed through read-only properties.
 */
using System.Collections.Generic;


public class T_base_team_aimContainer
{
    private int _version = 0;
    private List<com.game.data.bean.T_base_team_aim> _list = new List<com.game.data.bean.T_base_team_aim>();

    private Dictionary<int, com.game.data.bean.T_base_team_aim> _dict = new Dictionary<int, com.game.data.bean.T_base_team_aim>();
    
    public T_base_team_aimContainer(ByteArray bytes)
    {      
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
                
        for (int i = 0; i < count; i++)
        {
            com.game.data.bean.T_base_team_aim item = new com.game.data.bean.T_base_team_aim();
            
            item.read(bytes);            
            
            _list.Add(item);
            			
            // Keyed by INSTANCE, not SRC_ID; a repeated INSTANCE overwrites the earlier entry in
            // dict, though list still holds every record.
            _dict[item.INSTANCE] = item;
			
        }
        
    }
    
    public List<com.game.data.bean.T_base_team_aim> list
    {
        get
        {
            return _list;
        }
    }

    public Dictionary<int, com.game.data.bean.T_base_team_aim> dict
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
