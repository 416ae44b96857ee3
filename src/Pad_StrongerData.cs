/*
 * Gathers every config entry with a nonzero ID into one list that is cleared and refilled on each
 * call, so callers share the same list instance.
 */
using UnityEngine;
using System.Collections.Generic;
using com.game.data.bean;

public class Pad_StrongerData : PadData_base
{
    public List<T_base_stronger> data;

    public Pad_StrongerData()
    {
        data = new List<T_base_stronger>();
    }

    public List<T_base_stronger> GetData()
    {
        data.Clear();

        foreach (var item in LoadConfigManager.StrongerContainer.list)
        {
            if (item.ID != 0)
            {
                data.Add(item);
            }
        }

        return data;
    }
}
