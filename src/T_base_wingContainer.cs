/*
 * Builds lookup tables for wing rows from one buffer. The buffer holds a version int, a row count,
 * then that many rows. Each row is read into a T_base_wing and kept in list, in dict by LEVEL, and
 * in modeStyle as a WING_TYPE-to-STYLE map.
 */
using System.Collections.Generic;
public class T_base_wingContainer
{
    private int _version;

    private List<global::com.game.data.bean.T_base_wing> _list = new List<global::com.game.data.bean.T_base_wing>();
    private  Dictionary<int, global::com.game.data.bean.T_base_wing> _dict = new  Dictionary<int, global::com.game.data.bean.T_base_wing>();
    private  Dictionary<int, int> _modeStyle = new  Dictionary<int, int>();

    public T_base_wingContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
        for (int i = 0; i < count; i++)
        {
            global::com.game.data.bean.T_base_wing _v = new global::com.game.data.bean.T_base_wing();
            _v.read(bytes);
            _list.Add(_v);
            
		
		int keyLEVEL = _v.LEVEL;
		// The indexer overwrites, so when two rows share a LEVEL (or a WING_TYPE below), the later
		// row wins. For example, two rows with WING_TYPE 2 leave only the second row's STYLE.
		_dict[keyLEVEL] = _v;
        
		
		int keyWING_TYPE = _v.WING_TYPE;
		_modeStyle[keyWING_TYPE] = _v.STYLE; 
        }
    }

    public  List<global::com.game.data.bean.T_base_wing> list {
    	get {
        	return _list;
        }
    }

    
	public  Dictionary<int, global::com.game.data.bean.T_base_wing> dict {
    get{
       return _dict;
       }
	}
	
    
	public  Dictionary<int, int> modeStyle {
    get{
       return _modeStyle;
       }
	}
	
    public int version {
    	get {
        	return _version;
        }
    }
}
