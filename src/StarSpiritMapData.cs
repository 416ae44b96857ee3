/*
 * Sums the attribute bonuses and fight point of the spirit totems inlaid on one star soul and
 * checks whether another totem may be added. SpiritAttachItemList values are player totem IDs,
 * looked up in PadDataManager's totem dictionary. ComputeStarSpiritAttr rebuilds SpritePros and
 * FightPoint from each totem's current-level property string.
 */
using System.Collections.Generic;

public class StarSpiritMapData
{
    //类型
    public int SpriteType;
    //战斗力
    public int FightPoint;

    //所有属性
    public Dictionary<int, int> SpritePros = new Dictionary<int,int>();
    //装备的图腾
    public IDictionary<int, int> SpiritAttachItemList = new Dictionary<int, int>();
    public StarSpiritMapData()
    { 
    
    }
    //此星魂镶嵌的灵图腾带来的属性加成
    public void ComputeStarSpiritAttr()
    {
        SpritePros.Clear();
        StarSpiritData stardata = null;
        FightPoint = 0;
        foreach (KeyValuePair<int,int> item in SpiritAttachItemList)
        {
            // Attached IDs with no loaded totem data are skipped.
            if (PadDataManager._starEquipData._dicAllStarSpiritData.ContainsKey(item.Value))
            {
                stardata = PadDataManager._starEquipData._dicAllStarSpiritData[item.Value];
                ComputeStarSpiritLevelPro(stardata.currentpro);
            }
        }
    }
    //解析灵图腾带来的属性加成数值
    private void ComputeStarSpiritLevelPro(string UPRO)
    {
        // Empty entries are dropped, so a trailing ';' causes no error; values for the same
        // property ID add up, and the fight point grows by value times BATTLE_RATE, truncated.
        string[] arrPropertyRate = UPRO.Split(new char[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < arrPropertyRate.Length; i++)
        {
            int id = arrPropertyRate[i].Split(',')[0].ToInt();
            int addvalue = arrPropertyRate[i].Split(',')[1].ToInt();
            if (LoadConfigManager.FighterPropertyContainer.dict.ContainsKey(id.ToString()))
            {
                if (!SpritePros.ContainsKey(id))
                {
                    SpritePros.Add(id,addvalue);
                }
                else 
                {
                    SpritePros[id] += addvalue;
                }
                FightPoint += (int)(addvalue * float.Parse(LoadConfigManager.FighterPropertyContainer.dict[id.ToString()].BATTLE_RATE));
            }
        }
    }
    //是否可以镶嵌灵图腾
    public bool CheckCanInlayStarSpirit(int subtype)
    {
        // Only one totem per sub-type may be inlaid: any attached totem with the same SubType
        // rejects the new one.
        foreach (KeyValuePair<int,int> item in SpiritAttachItemList)
        {
            if (PadDataManager._starEquipData._dicAllStarSpiritData.ContainsKey(item.Value))
            {
                if (PadDataManager._starEquipData._dicAllStarSpiritData[item.Value].SubType == subtype)
                    return false;
            }
        }
        return true;
    }
}
