/*
 * Reads a version and a count-prefixed list of equipment chain records from a byte stream, keeping
 * them in read order and also grouped by SUB_TYPE, then CHAINLEVEL.
 */
using System.Collections.Generic;
using com.game.data.bean;

public class t_base_equipment_chainContainer
{
    private int _version;
    private List<T_base_equipment_chain> _list = new List<T_base_equipment_chain>(); public List<T_base_equipment_chain> list
    {
        get
        {
            return _list;
        }
    }
    /// <summary>
    /// Holds whichever inner dictionary the constructor is filling for the current record.
    /// </summary>
    private Dictionary<int, T_base_equipment_chain> beanDic = new Dictionary<int, T_base_equipment_chain>();
    private Dictionary<int, Dictionary<int, T_base_equipment_chain>> _dic = new Dictionary<int, Dictionary<int, T_base_equipment_chain>>(); public Dictionary<int, Dictionary<int, T_base_equipment_chain>> dic
    {
        get
        {
            return _dic;
        }
    }
    public t_base_equipment_chainContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int n = bytes.ReadInt();
        for (int i = 0; i < n; i++)
        {
            T_base_equipment_chain temp = new T_base_equipment_chain();
            temp.read(bytes);
            _list.Add(temp);
            // The first record of a SUB_TYPE creates its inner dictionary and later ones reuse it,
            // so SUB_TYPE 3 with levels 1 and 2 ends up as dic[3][1] and dic[3][2].
            if (!_dic.ContainsKey(temp.SUB_TYPE))
            {
                beanDic = new Dictionary<int, T_base_equipment_chain>();
                beanDic.Add(temp.CHAINLEVEL, temp);
                _dic.Add(temp.SUB_TYPE, beanDic);
            }
            else
            {
                beanDic = _dic[temp.SUB_TYPE];
                // Dictionary.Add throws if this SUB_TYPE already has the same CHAINLEVEL, which
                // stops construction.
                beanDic.Add(temp.CHAINLEVEL, temp);
                _dic[temp.SUB_TYPE] = beanDic;
            }
        }
    }

    public int version
    {
        get
        {
            return _version;
        }
    }
}
