/*
 * Loads forge reward rows from a ByteArray into a list and groups them into per-SUB_TYPE lists by
 * runs of consecutive rows.
 */
using System.Collections.Generic;
using com.game.data.bean;
using UnityEngine;

public class T_base_forge_rewardContainer {
    private int _version;
    private List<T_base_forge_reward> _list = new List<T_base_forge_reward>();
	private Dictionary<int, List<T_base_forge_reward>>  _Subdic = new Dictionary<int, List<T_base_forge_reward>>();
	/// <summary>
	/// Holds the run currently being built. The dictionary entry for its SUB_TYPE shares this same
	/// list by reference, so rows added later still show up through Subdic.
	/// </summary>
	List<T_base_forge_reward> SubList = new List<T_base_forge_reward> ();
    public T_base_forge_rewardContainer(ByteArray bytes){
        _version = bytes.ReadInt();
        int len = bytes.ReadInt();
        for(int i=0;i<len;i++){
            T_base_forge_reward vo = new T_base_forge_reward();
            vo.read(bytes);
            _list.Add(vo);

			// A row whose SUB_TYPE differs from the first row of the current run starts a fresh
			// list, so rows A(1), B(1), C(2) yield [A,B] and [C].
			if(SubList.Count>0)
			{
				if(SubList[0].SUB_TYPE!=vo.SUB_TYPE)
				{
					SubList = new List<T_base_forge_reward>();
				}
				SubList.Add(vo);
			}
			else
			{
				SubList.Add(vo);
			}


			// Only the first run of each SUB_TYPE is registered. For SUB_TYPE sequence 1, 2, 1,
			// the third row lands in a new list that is never stored in Subdic.
			if(!_Subdic.ContainsKey(vo.SUB_TYPE))
			{
				_Subdic.Add(vo.SUB_TYPE,SubList);
			}

        }
    }
    public List<T_base_forge_reward> list{
        get{return _list;}
    }
	public Dictionary<int, List<T_base_forge_reward>> Subdic{
		get{return _Subdic;}
	}
    public int version{
        get{return _version;}
    }
}
