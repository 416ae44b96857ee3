/*
 * Reads a version int and a row count, then decodes that many T_base_world_boss rows into list in
 * buffer order. No index is built, so finding a row by MAP_ID means scanning the list.
 */
using System.Collections.Generic;
public class T_base_world_bossContainer
{
    private int _version;

    private List<global::com.game.data.bean.T_base_world_boss> _list = new List<global::com.game.data.bean.T_base_world_boss>();
    public T_base_world_bossContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        // A count of zero leaves list empty but still records the version.
        int count = bytes.ReadInt();
        for (int i = 0; i < count; i++)
        {
            global::com.game.data.bean.T_base_world_boss _v = new global::com.game.data.bean.T_base_world_boss();
            _v.read(bytes);
            _list.Add(_v);
            
        }
    }

    public  List<global::com.game.data.bean.T_base_world_boss> list {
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
