/*
 * Reads a version int and a row count, then decodes that many T_base_xilian_cost rows into list in
 * buffer order. There is no index, so finding the row for a given LEVEL and QUALITY means
 * scanning.
 */
using System.Collections.Generic;
public class T_base_xilian_costContainer
{
    private int _version;

    private List<global::com.game.data.bean.T_base_xilian_cost> _list = new List<global::com.game.data.bean.T_base_xilian_cost>();
    public T_base_xilian_costContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
        for (int i = 0; i < count; i++)
        {
            global::com.game.data.bean.T_base_xilian_cost _v = new global::com.game.data.bean.T_base_xilian_cost();
            _v.read(bytes);
            _list.Add(_v);
            
        }
    }

    public  List<global::com.game.data.bean.T_base_xilian_cost> list {
    	get {
        	return _list;
        }
    }

    public int version {
    	get {
        	return _version;
        }
    }
}
