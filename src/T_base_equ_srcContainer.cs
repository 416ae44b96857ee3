/*
 * Loads equipment source rows from a ByteArray: a version int, a row count, then the rows in
 * order, kept only in a list.
 */
using System.Collections.Generic;
using com.game.data.bean;
using UnityEngine;

public class T_base_equ_srcContainer {
    private int _version;
    private List<T_base_equ_src> _list = new List<T_base_equ_src>();

    public T_base_equ_srcContainer(ByteArray bytes){
        _version = bytes.ReadInt();
        // A count of zero or less leaves the list empty.
        int len = bytes.ReadInt();
        for(int i=0;i<len;i++){
            T_base_equ_src vo = new T_base_equ_src();
            vo.read(bytes);
            _list.Add(vo);
        }
    }
    public List<T_base_equ_src> list{
        get{return _list;}
    }
    public int version{
        get{return _version;}
    }
}
