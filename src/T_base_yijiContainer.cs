/*
 * Reads a version int and a row count, then decodes that many T_base_yiji rows into list in buffer
 * order. There is no index, so following NEXT_ID to another row means scanning for a matching ID.
 */
using System.Collections.Generic;
public class T_base_yijiContainer
{
    private int _version;

    private List<global::com.game.data.bean.T_base_yiji> _list = new List<global::com.game.data.bean.T_base_yiji>();
    public T_base_yijiContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
        for (int i = 0; i < count; i++)
        {
            global::com.game.data.bean.T_base_yiji _v = new global::com.game.data.bean.T_base_yiji();
            _v.read(bytes);
            _list.Add(_v);
            
        }
    }

    public  List<global::com.game.data.bean.T_base_yiji> list {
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
