/*
 * Reads the enchant property table from a ByteArray into a list and into a dictionary keyed by
 * subtype and level together.
 */
using System.Collections.Generic;
using com.game.data.bean;
using UnityEngine;

public class T_base_enchant_proContainer {
    private int _version;
    private List<T_base_enchant_pro> _list = new List<T_base_enchant_pro>();
    private Dictionary<string, T_base_enchant_pro> _dict = new Dictionary<string, T_base_enchant_pro>();

    public T_base_enchant_proContainer(ByteArray bytes){
        _version = bytes.ReadInt();
        int len = bytes.ReadInt();
        for(int i=0;i<len;i++){
            T_base_enchant_pro vo = new T_base_enchant_pro();
            vo.read(bytes);
            _list.Add(vo);
            // The key joins EQUIP_SUBTYPE and LEVEL with an underscore, so subtype 2 at level 10
            // gives "2_10". The separator keeps "1_12" distinct from "11_2". A repeated pair
            // overwrites the earlier row.
            _dict[""+vo.EQUIP_SUBTYPE+"_"+vo.LEVEL] = vo;
        }
    }
    public List<T_base_enchant_pro> list{
        get{return _list;}
    }
    public Dictionary<string, T_base_enchant_pro> dict {
        get {
            return _dict;
        }
    }
    public int version{
        get{return _version;}
    }
}
