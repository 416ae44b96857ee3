/*
 * Looks up the current refit config in a table nested by ID then level, keeping ID, level and
 * entry together. Missing keys fall back to the first enumerated entries.
 */
using com.game.data.bean;
using XLua;
using System.Linq;
using UnityEngine;

[Hotfix]
public class NowRefitData
{
    public int NowRefitID;
    public int level;

    public T_base_msrefit Data;

    public NowRefitData()
    {
        
    }

    public void Updata(int id,int level)
    {
        if(LoadConfigManager.msrefitContainer.Dic.ContainsKey(id))
        {
            NowRefitID = id;
            this.level = level;
            if (LoadConfigManager.msrefitContainer.Dic[id].ContainsKey(level))
            {
                Data = LoadConfigManager.msrefitContainer.Dic[id][level];
            }
            else
            {
                // Here level keeps the requested value while Data comes from another level, so
                // level and Data.LEVEL can differ.
                Data = LoadConfigManager.msrefitContainer.Dic[id].First().Value;
            }
        }
        else
        {
            // An unknown id resets all three fields from one entry; First() throws if the table is
            // empty.
            Data = LoadConfigManager.msrefitContainer.Dic.First().Value.First().Value;
            NowRefitID = LoadConfigManager.msrefitContainer.Dic.First().Value.First().Value.ID;
            this.level = LoadConfigManager.msrefitContainer.Dic.First().Value.First().Value.LEVEL;
        }
    }
}
