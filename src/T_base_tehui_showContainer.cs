/*
 * Decodes a version, a count and then count T_base_tehui_show records from one ByteArray, in that
 * order. Records are kept in a List in stream order and in a Dictionary whose string key is
 * TH_INDEX written as text.
 */
using System.Collections.Generic;


public class T_base_tehui_showContainer
{
    private int _version = 0;
    private List<com.game.data.bean.T_base_tehui_show> _list = new List<com.game.data.bean.T_base_tehui_show>();

    private Dictionary<string, com.game.data.bean.T_base_tehui_show> _dict = new Dictionary<string, com.game.data.bean.T_base_tehui_show>();
    
    public T_base_tehui_showContainer(ByteArray bytes)
    {      
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
                
        for (int i = 0; i < count; i++)
        {
            com.game.data.bean.T_base_tehui_show item = new com.game.data.bean.T_base_tehui_show();
            
            item.read(bytes);            
            
            _list.Add(item);
            			
            // Key is the decimal text of TH_INDEX, so index 12 is looked up with "12", not 12. On
            // a repeated index, the later record wins in dict.
            _dict[item.TH_INDEX.ToString()] = item;
			
        }
        
    }
    
    public List<com.game.data.bean.T_base_tehui_show> list
    {
        get
        {
            return _list;
        }
    }

    public Dictionary<string, com.game.data.bean.T_base_tehui_show> dict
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
