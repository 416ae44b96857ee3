/*
 * Loads the enchant cost table from a ByteArray, keeping rows in file order and indexing each row
 * by its LEVEL as a string.
 */
using System.Collections.Generic;
using com.game.data.bean;
using UnityEngine;

public class T_base_enchant_costContainer {
    private int _version;
    private List<T_base_enchant_cost> _list = new List<T_base_enchant_cost>();
    private Dictionary<string, T_base_enchant_cost> _dict = new Dictionary<string, T_base_enchant_cost>();

    /// <summary>
    /// The stream begins with a version int and then a row count, and the rows follow.
    /// </summary>
    public T_base_enchant_costContainer(ByteArray bytes){
        _version = bytes.ReadInt();
        int len = bytes.ReadInt();
        for(int i=0;i<len;i++){
            T_base_enchant_cost vo = new T_base_enchant_cost();
            vo.read(bytes);
            _list.Add(vo);
            // Indexer assignment lets a repeated LEVEL overwrite the earlier row. LEVEL 3 is
            // stored under "3".
            _dict[""+vo.LEVEL] = vo;
        }
    }
    public List<T_base_enchant_cost> list{
        get{return _list;}
    }
    public Dictionary<string, T_base_enchant_cost> dict {
        get {
            return _dict;
        }
    }
    public int version{
        get{return _version;}
    }
}
