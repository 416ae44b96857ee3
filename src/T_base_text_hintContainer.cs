/*
 * Reads a version integer and a count from a ByteArray, then decodes that many T_base_text_hint
 * records back to back. Each hint is kept both in a List in stream order and in a Dictionary keyed
 * by its PROMPT_ID string.
 */
using System.Collections.Generic;


public class T_base_text_hintContainer
{
    private int _version = 0;
    private List<com.game.data.bean.T_base_text_hint> _list = new List<com.game.data.bean.T_base_text_hint>();

    private Dictionary<string, com.game.data.bean.T_base_text_hint> _dict = new Dictionary<string, com.game.data.bean.T_base_text_hint>();
    
    public T_base_text_hintContainer(ByteArray bytes)
    {      
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
                
        for (int i = 0; i < count; i++)
        {
            com.game.data.bean.T_base_text_hint item = new com.game.data.bean.T_base_text_hint();
            
            item.read(bytes);            
            
            _list.Add(item);
            			
            // PROMPT_ID is already a string, so ToString yields the same text. A repeated
            // PROMPT_ID replaces the earlier entry in dict, but both stay in list.
            _dict[item.PROMPT_ID.ToString()] = item;
			
        }
        
    }
    
    public List<com.game.data.bean.T_base_text_hint> list
    {
        get
        {
            return _list;
        }
    }

    public Dictionary<string, com.game.data.bean.T_base_text_hint> dict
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
