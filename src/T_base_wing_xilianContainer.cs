/*
 * Reads a version int and a row count from the buffer, then decodes that many T_base_wing_xilian
 * rows. The rows are kept in buffer order in list and by XILIAN_LEVEl in dict.
 */
using System.Collections.Generic;
public class T_base_wing_xilianContainer
{
    private int _version;

    private List<global::com.game.data.bean.T_base_wing_xilian> _list = new List<global::com.game.data.bean.T_base_wing_xilian>();
    private  Dictionary<int, global::com.game.data.bean.T_base_wing_xilian> _dict = new  Dictionary<int, global::com.game.data.bean.T_base_wing_xilian>();

    public T_base_wing_xilianContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
        for (int i = 0; i < count; i++)
        {
            global::com.game.data.bean.T_base_wing_xilian _v = new global::com.game.data.bean.T_base_wing_xilian();
            _v.read(bytes);
            _list.Add(_v);
            
		
		int keyXILIAN_LEVEl = _v.XILIAN_LEVEl;
		// Assigning through the indexer replaces any earlier row with the same XILIAN_LEVEl
		// instead of throwing, so dict can hold fewer entries than list.
		_dict[keyXILIAN_LEVEl] = _v; 
        }
    }

    public  List<global::com.game.data.bean.T_base_wing_xilian> list {
    	get {
        	return _list;
        }
    }

    
	public  Dictionary<int, global::com.game.data.bean.T_base_wing_xilian> dict {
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
