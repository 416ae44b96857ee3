/*
 * Reads a version int and a row count, then that many T_base_zldt rows, keeping them in list and
 * in dict under the decimal text of ZLDT_ID.
 */
using System.Collections.Generic;
public class T_base_zldtContainer
{
    private int _version;

    private List<global::com.game.data.bean.T_base_zldt> _list = new List<global::com.game.data.bean.T_base_zldt>();
    private  Dictionary<string, global::com.game.data.bean.T_base_zldt> _dict = new  Dictionary<string, global::com.game.data.bean.T_base_zldt>();
    public T_base_zldtContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
        for (int i = 0; i < count; i++)
        {
            global::com.game.data.bean.T_base_zldt _v = new global::com.game.data.bean.T_base_zldt();
            _v.read(bytes);
            _list.Add(_v);
            
		
		// The key is a string, so a row with ZLDT_ID 12 is found under "12", not under the int 12.
		// A repeated ID replaces the earlier entry.
		string keyZLDT_ID = _v.ZLDT_ID.ToString();
		_dict[keyZLDT_ID] = _v; 
        }
    }

    public  List<global::com.game.data.bean.T_base_zldt> list {
    	get {
        	return _list;
        }
    }

    
	public  Dictionary<string, global::com.game.data.bean.T_base_zldt> dict {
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
