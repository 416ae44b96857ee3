/*
 * Reads a version int, a row count and that many T_base_xilian_show_pro rows, keeping them in list
 * and in dic keyed by FIGHTER_ID.
 */
using System.Collections.Generic;
public class T_base_xilian_show_proContainer
{
    private int _version;

    private List<global::com.game.data.bean.T_base_xilian_show_pro> _list = new List<global::com.game.data.bean.T_base_xilian_show_pro>();
    private  Dictionary<int, global::com.game.data.bean.T_base_xilian_show_pro> _dic = new  Dictionary<int, global::com.game.data.bean.T_base_xilian_show_pro>();
    public T_base_xilian_show_proContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
        for (int i = 0; i < count; i++)
        {
            global::com.game.data.bean.T_base_xilian_show_pro _v = new global::com.game.data.bean.T_base_xilian_show_pro();
            _v.read(bytes);
            _list.Add(_v);
            
		// Dictionary.Add throws ArgumentException on a repeated key, so two rows with the same
		// FIGHTER_ID stop the constructor partway through. The other containers use the indexer
		// and keep the last row instead.
		_dic.Add(_v.FIGHTER_ID,_v); 
        }
    }

    public  List<global::com.game.data.bean.T_base_xilian_show_pro> list {
    	get {
        	return _list;
        }
    }

    
	public  Dictionary<int, global::com.game.data.bean.T_base_xilian_show_pro> dic {
    get{
       return _dic;
       }
	}
	
    public int version {
    	get {
        	return _version;
        }
    }
}
