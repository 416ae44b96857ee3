/*
 * Reads a version integer and a count from a ByteArray, then that many T_base_trainer records back
 * to back. Each record is stored in a List in stream order and in a Dictionary keyed by TRAINER_ID
 * as text.
 */
using System.Collections.Generic;


public class T_base_trainerContainer
{
    private int _version = 0;
    private List<com.game.data.bean.T_base_trainer> _list = new List<com.game.data.bean.T_base_trainer>();

    private Dictionary<string, com.game.data.bean.T_base_trainer> _dict = new Dictionary<string, com.game.data.bean.T_base_trainer>();
    
    public T_base_trainerContainer(ByteArray bytes)
    {      
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
                
        for (int i = 0; i < count; i++)
        {
            com.game.data.bean.T_base_trainer item = new com.game.data.bean.T_base_trainer();
            
            item.read(bytes);            
            
            _list.Add(item);
            			
            // The string key requires callers to convert the integer id first, so trainer 4 is
            // found under "4". A repeated TRAINER_ID overwrites the earlier record.
            _dict[item.TRAINER_ID.ToString()] = item;
			
        }
        
    }
    
    public List<com.game.data.bean.T_base_trainer> list
    {
        get
        {
            return _list;
        }
    }

    public Dictionary<string, com.game.data.bean.T_base_trainer> dict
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
