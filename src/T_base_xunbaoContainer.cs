/*
 * Reads a version int and a row count, then decodes that many T_base_xunbao rows into list in
 * buffer order. No index is built, so lookups by XUNBAO_ID or XUNBAO_TYPE scan the list.
 */
using System.Collections.Generic;
public class T_base_xunbaoContainer
{
    private int _version;

    private List<global::com.game.data.bean.T_base_xunbao> _list = new List<global::com.game.data.bean.T_base_xunbao>();
    public T_base_xunbaoContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
        for (int i = 0; i < count; i++)
        {
            global::com.game.data.bean.T_base_xunbao _v = new global::com.game.data.bean.T_base_xunbao();
            _v.read(bytes);
            _list.Add(_v);
            
        }
    }

    public  List<global::com.game.data.bean.T_base_xunbao> list {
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
