/*
 * Reads a version int and a row count, then that many T_base_zd_skill rows, storing each in list
 * and in dict under SKILL_ID.
 */
using System.Collections.Generic;
public class T_base_zd_skillContainer
{
    private int _version;

    private List<global::com.game.data.bean.T_base_zd_skill> _list = new List<global::com.game.data.bean.T_base_zd_skill>();
    private  Dictionary<int, global::com.game.data.bean.T_base_zd_skill> _dict = new  Dictionary<int, global::com.game.data.bean.T_base_zd_skill>();
    public T_base_zd_skillContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
        for (int i = 0; i < count; i++)
        {
            global::com.game.data.bean.T_base_zd_skill _v = new global::com.game.data.bean.T_base_zd_skill();
            _v.read(bytes);
            _list.Add(_v);
            
		
		int keySKILL_ID = _v.SKILL_ID;
		// The indexer replaces an earlier row with the same SKILL_ID, so dict keeps the last one
		// while list keeps both. Looking up a missing ID through the dict indexer throws
		// KeyNotFoundException, which TryGetValue avoids.
		_dict[keySKILL_ID] = _v; 
        }
    }

    public  List<global::com.game.data.bean.T_base_zd_skill> list {
    	get {
        	return _list;
        }
    }

    
	public  Dictionary<int, global::com.game.data.bean.T_base_zd_skill> dict {
    get{
       return _dict;
       }
	}
	
    public int version {
    	get {
        	return _version;
        }
    }
}
