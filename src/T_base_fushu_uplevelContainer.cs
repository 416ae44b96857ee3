/*
 * Loads rows from a ByteArray into a list and into a dictionary keyed by each row's ID as a
 * string.
 */
using System.Collections.Generic;
using com.game.data.bean;
using UnityEngine;

public class T_base_fushu_uplevelContainer {
    private int _version;
    private List<T_base_fushu_uplevel> _list = new List<T_base_fushu_uplevel>();
    private Dictionary<string, T_base_fushu_uplevel> _dict = new Dictionary<string, T_base_fushu_uplevel>();

    public T_base_fushu_uplevelContainer(ByteArray bytes){
        _version = bytes.ReadInt();
        int len = bytes.ReadInt();
        for(int i=0;i<len;i++){
            T_base_fushu_uplevel vo = new T_base_fushu_uplevel();
            vo.read(bytes);
            _list.Add(vo);
            // ID 101 is stored under "101". Rows are keyed by their own ID, not by EQUIP_SUBTYPE
            // or LEVEL, and a repeated ID overwrites the earlier row.
            _dict[""+vo.ID] = vo;
        }
    }
    public List<T_base_fushu_uplevel> list{
        get{return _list;}
    }
    public Dictionary<string, T_base_fushu_uplevel> dict {
        get {
            return _dict;
        }
    }
    public int version{
        get{return _version;}
    }
}
