/*
 * Loads error code rows from a ByteArray into a list and into a dictionary keyed by ERROR_CODE_ID
 * as text.
 */
using System.Collections.Generic;
using com.game.data.bean;
using UnityEngine;

public class T_base_error_codeContainer {
    private int _version;
    private List<T_base_error_code> _list = new List<T_base_error_code>();
    private Dictionary<string, T_base_error_code> _dict = new Dictionary<string, T_base_error_code>();

    public T_base_error_codeContainer(ByteArray bytes){
        _version = bytes.ReadInt();
        int len = bytes.ReadInt();
        for(int i=0;i<len;i++){
            T_base_error_code vo = new T_base_error_code();
            vo.read(bytes);
            _list.Add(vo);
            // Lookups must pass the ID as a string: code 404 is stored under "404". A repeated ID
            // keeps the last row read.
            _dict[""+vo.ERROR_CODE_ID] = vo;
        }
    }
    public List<T_base_error_code> list{
        get{return _list;}
    }
    public Dictionary<string, T_base_error_code> dict {
        get {
            return _dict;
        }
    }
    public int version{
        get{return _version;}
    }
}
