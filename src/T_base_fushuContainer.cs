/*
 * Loads rows from a ByteArray into a list and into a dictionary keyed by EQUIP_SUBTYPE as text.
 */
using System.Collections.Generic;
using com.game.data.bean;
using UnityEngine;

public class T_base_fushuContainer {
    private int _version;
    private List<T_base_fushu> _list = new List<T_base_fushu>();
    private Dictionary<string, T_base_fushu> _dict = new Dictionary<string, T_base_fushu>();

    public T_base_fushuContainer(ByteArray bytes){
        _version = bytes.ReadInt();
        int len = bytes.ReadInt();
        for(int i=0;i<len;i++){
            T_base_fushu vo = new T_base_fushu();
            vo.read(bytes);
            _list.Add(vo);
            // Subtype 4 is stored under "4". If two rows share a subtype, the dictionary keeps the
            // later one while the list keeps both.
            _dict[""+vo.EQUIP_SUBTYPE] = vo;
        }
    }
    public List<T_base_fushu> list{
        get{return _list;}
    }
    public Dictionary<string, T_base_fushu> dict {
        get {
            return _dict;
        }
    }
    public int version{
        get{return _version;}
    }
}
