/*
 * Reads a version int, a row count, then that many T_base_xilian_addition rows, kept in list in
 * buffer order. There is no index, so callers scan the list to match QUALITY and PRO_NUM.
 */
using System.Collections.Generic;
public class T_base_xilian_additionContainer
{
    private int _version;

    private List<global::com.game.data.bean.T_base_xilian_addition> _list = new List<global::com.game.data.bean.T_base_xilian_addition>();
    public T_base_xilian_additionContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
        for (int i = 0; i < count; i++)
        {
            global::com.game.data.bean.T_base_xilian_addition _v = new global::com.game.data.bean.T_base_xilian_addition();
            _v.read(bytes);
            _list.Add(_v);
            
        }
    }

    public  List<global::com.game.data.bean.T_base_xilian_addition> list {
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
