/*
 * Loads forge rows from a ByteArray into a list and into an int dictionary keyed by LEVEL.
 */
using System.Collections.Generic;
using com.game.data.bean;
using UnityEngine;

public class T_base_forgeContainer {
    private int _version;
    private List<T_base_forge> _list = new List<T_base_forge>();
	private Dictionary<int, T_base_forge>  _dic = new Dictionary<int, T_base_forge>();

    public T_base_forgeContainer(ByteArray bytes){
        _version = bytes.ReadInt();
        int len = bytes.ReadInt();
        for(int i=0;i<len;i++){
            T_base_forge vo = new T_base_forge();
            vo.read(bytes);
            _list.Add(vo);
			// Unlike indexer assignment, Add throws ArgumentException on a repeated LEVEL, so the
			// constructor fails partway through loading.
			_dic.Add(vo.LEVEL,vo);

        }
    }
    public List<T_base_forge> list{
        get{return _list;}
    }

	public Dictionary<int, T_base_forge> dic {
		get{return _dic;}
	}
    public int version{
        get{return _version;}
    }

}
