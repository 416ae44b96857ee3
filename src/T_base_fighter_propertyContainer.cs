/*
 * Loads fighter property rows from a ByteArray into a list and into a dictionary keyed by TYPE.
 */
using System.Collections.Generic;
using com.game.data.bean;
using UnityEngine;

public class T_base_fighter_propertyContainer {
    private int _version;
    private List<T_base_fighter_property> _list = new List<T_base_fighter_property>();
    private Dictionary<string, T_base_fighter_property> _dict = new Dictionary<string, T_base_fighter_property>();

    public T_base_fighter_propertyContainer(ByteArray bytes){
        _version = bytes.ReadInt();
        int len = bytes.ReadInt();
        for(int i=0;i<len;i++){
            T_base_fighter_property vo = new T_base_fighter_property();
            vo.read(bytes);
            _list.Add(vo);
            // TYPE becomes a string key, so TYPE 12 is stored under "12" and a lookup must use
            // that string form. A repeated TYPE keeps the last row.
            _dict[""+vo.TYPE] = vo;
        }
    }
    public List<T_base_fighter_property> list{
        get{return _list;}
    }
    public Dictionary<string, T_base_fighter_property> dict {
        get {
            return _dict;
        }
    }
    public int version{
        get{return _version;}
    }
}
