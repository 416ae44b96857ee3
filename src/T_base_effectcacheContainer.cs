/*
 * Loads a versioned effect cache table from a ByteArray: a version int, a row count, then that
 * many rows, each parsed by its own read call. Rows are kept in list order only.
 */
using System.Collections.Generic;
using com.game.data.bean;
using UnityEngine;

public class T_base_effectcacheContainer {
    private int _version;
    private List<T_base_effectcache> _list = new List<T_base_effectcache>();

    public T_base_effectcacheContainer(ByteArray bytes){
        _version = bytes.ReadInt();
        // A count of zero or less skips the loop and leaves the list empty.
        int len = bytes.ReadInt();
        for(int i=0;i<len;i++){
            T_base_effectcache vo = new T_base_effectcache();
            vo.read(bytes);
            _list.Add(vo);
        }
    }
    public List<T_base_effectcache> list{
        get{return _list;}
    }
    public int version{
        get{return _version;}
    }
}
