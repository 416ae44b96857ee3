/*
 * Loads exchange shop rows from a ByteArray: a version int, a row count, then that many rows
 * appended in order to a list, with no keyed index.
 */
using System.Collections.Generic;
using com.game.data.bean;
using UnityEngine;

public class T_base_exchange_shopContainer {
    private int _version;
    private List<T_base_exchange_shop> _list = new List<T_base_exchange_shop>();

    public T_base_exchange_shopContainer(ByteArray bytes){
        _version = bytes.ReadInt();
        int len = bytes.ReadInt();
        for(int i=0;i<len;i++){
            T_base_exchange_shop vo = new T_base_exchange_shop();
            vo.read(bytes);
            _list.Add(vo);
        }
    }
    public List<T_base_exchange_shop> list{
        get{return _list;}
    }
    public int version{
        get{return _version;}
    }
}
