/*
 * Loads fashion rows from a ByteArray into a list and into a dictionary keyed by the int ID.
 */
using System.Collections.Generic;
using com.game.data.bean;
using UnityEngine;

public class T_base_fashionContainer {
    private int _version;
    private List<T_base_fashion> _list = new List<T_base_fashion>();
    private Dictionary<int, T_base_fashion> _dict = new Dictionary<int, T_base_fashion>();

    public T_base_fashionContainer(ByteArray bytes){
        _version = bytes.ReadInt();
        int len = bytes.ReadInt();
        for(int i=0;i<len;i++){
            T_base_fashion vo = new T_base_fashion();
            vo.read(bytes);
            _list.Add(vo);
            // Unlike the string-keyed tables, the key here is the int ID itself. Indexer
            // assignment lets a repeated ID replace the earlier entry, while the list keeps both.
            _dict[vo.ID] = vo;
        }
    }
    public List<T_base_fashion> list{
        get{return _list;}
    }
    public Dictionary<int, T_base_fashion> dict {
        get {
            return _dict;
        }
    }
    public int version{
        get{return _version;}
    }
}
