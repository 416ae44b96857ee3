/*
 * Reads a version, a count and then count T_base_thief records from a ByteArray. Records are kept
 * in stream order, in a flat map keyed by START_HOUR, and in a nested map grouped first by type
 * and then by START_HOUR as text. Only the list, the nested map and the version have public
 * properties.
 */
using System.Collections.Generic;


public class T_base_thiefContainer
{
    private int _version = 0;
    private List<com.game.data.bean.T_base_thief> _list = new List<com.game.data.bean.T_base_thief>();

    private Dictionary<string, com.game.data.bean.T_base_thief> _dict = new Dictionary<string, com.game.data.bean.T_base_thief>();
	/// <summary>
	/// Two-level index: the outer key is the record's type, and the inner key is START_HOUR as
	/// text.
	/// </summary>
	private Dictionary<int, Dictionary<string, com.game.data.bean.T_base_thief>> _dictType = new Dictionary<int, Dictionary<string, com.game.data.bean.T_base_thief>>();
    
    public T_base_thiefContainer(ByteArray bytes)
    {      
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
                
        for (int i = 0; i < count; i++)
        {
            com.game.data.bean.T_base_thief item = new com.game.data.bean.T_base_thief();
            
            item.read(bytes);            
            
            _list.Add(item);
            			
            // The flat map is keyed by START_HOUR alone, so records of different types starting in
            // the same hour overwrite each other here.
            _dict[item.START_HOUR.ToString()] = item;
			
			if(_dictType.ContainsKey(item.type))
			{
				// Dictionary.Add throws ArgumentException if this type already holds the same
				// START_HOUR, which aborts the constructor, unlike the overwriting flat map above.
				_dictType[item.type].Add(item.START_HOUR.ToString(),item);
			}
			else
			{
				// The first record of a new type creates its inner map; for example, type 2
				// starting at hour 20 yields _dictType[2]["20"].
				Dictionary<string,com.game.data.bean.T_base_thief > _dict1 = new Dictionary<string, com.game.data.bean.T_base_thief>();
				_dict1.Add(item.START_HOUR.ToString(),item);
				_dictType.Add(item.type,_dict1);
			}
        }
        
    }
    
    public List<com.game.data.bean.T_base_thief> list
    {
        get
        {
            return _list;
        }
    }

	public Dictionary<int, Dictionary<string, com.game.data.bean.T_base_thief>> dictType
	{
		get
		{
			return _dictType;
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
