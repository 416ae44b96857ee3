/*
 * Loads fashion level-up rows from a ByteArray into a list and into a dictionary keyed by fashion
 * and current level.
 */
using System.Collections.Generic;
using com.game.data.bean;
using UnityEngine;

public class T_base_fashion_uplevelContainer {
    private int _version;
    private List<T_base_fashion_uplevel> _list = new List<T_base_fashion_uplevel>();
    private Dictionary<string, T_base_fashion_uplevel> _dict = new Dictionary<string, T_base_fashion_uplevel>();

    public T_base_fashion_uplevelContainer(ByteArray bytes){
        _version = bytes.ReadInt();
        int len = bytes.ReadInt();
        for(int i=0;i<len;i++){
            T_base_fashion_uplevel vo = new T_base_fashion_uplevel();
            vo.read(bytes);
            _list.Add(vo);
            // The key is FASHION_ID, an underscore, then CURRENT_LEVEL, so 5 and 3 give "5_3". A
            // lookup needs the current level, not NEXT_LEVEL, and a repeated pair overwrites the
            // earlier row.
            _dict[""+vo.FASHION_ID+"_"+vo.CURRENT_LEVEL] = vo;
        }
    }
    public List<T_base_fashion_uplevel> list{
        get{return _list;}
    }
    public Dictionary<string, T_base_fashion_uplevel> dict {
        get {
            return _dict;
        }
    }
    public int version{
        get{return _version;}
    }
}
