using System.Collections.Generic;
using com.game.data.bean;

/// <summary>
/// One item as the client holds it: its row of the item table and the server's fields for one backpack
/// entry (obretix_wwPlayerBackpackMsg). Partner items (pets) carry the partner fields; equipment carries
/// strengthening, inlaid gems (BesetMsg) and washed properties (xilianProMsg, and xilianProPreMsg for a
/// wash not yet confirmed).
/// </summary>
public class BagItem
{
    public T_base_item ItemConfig;
    public int ItemId;
    /// <summary>
    /// Server id of this backpack entry; the key of the bag and equipment dictionaries.
    /// </summary>
    public int PlayerBackpackID;
    public int PlayerID;
    /// <summary>
    /// Grid slot in the bag; for worn equipment the equipment position (EquipConst.EquipType).
    /// </summary>
    public int ItemIndex;
    public int Num;
    /// <summary>
    /// 1 when bound.
    /// </summary>
    public int IsBinding;
    public int StrongLevel;
    public int AscriptionId;
    public int enchantLevel;
    public int PetChangeJoblevel;
    public int AvoidTime;

    public string PartnerName;
    public int Star;
    /// <summary>
    /// 资质等级
    /// </summary>
    public int QualificLevel;
    public int PartnerLevel;
    public uint PartnerExp;
    /// <summary>
    /// 附体位置
    /// </summary>
    public int futiPos;
    public int PartnerFightStatus;
    public int PartnerReliveTime;
    public List<int> PartnerSkill = new List<int>();
    public int Tizhen;
    public int addExp;

    /// <summary>
    /// 镶嵌: hole -> gem item id
    /// </summary>
    public List<IntintMapMsg> BesetMsg = new List<IntintMapMsg>();
    /// <summary>
    /// 洗练属性: property id -> value
    /// </summary>
    public List<IntintMapMsg> xilianProMsg = new List<IntintMapMsg>();
    /// <summary>
    /// 洗练预览属性, waiting for the player to confirm the wash
    /// </summary>
    public List<IntintMapMsg> xilianProPreMsg = new List<IntintMapMsg>();

    public PositionType posType;
    /// <summary>
    /// Server id of the entry when the item is not a backpack entry (a star spirit's
    /// playerStarSpiritID), for the tooltip's actions on it.
    /// </summary>
    public int SpecialUniqueKey;

    public static BagItem Create(BagItemType type)
    {
        if (type == BagItemType.Equement)
        {
            return new EquipmentItem();
        }
        return new BagItem();
    }

    /// <summary>
    /// Equipment score: the base properties (first part of PRO) raised by the strengthening rate, plus the
    /// washed properties at their BATTLE_RATE; type 0 counts the confirmed wash, 1 the wash preview.
    /// </summary>
    public int GetTotalEquipScore(int type)
    {
        if (ItemConfig == null)
        {
            return 0;
        }
        float rate = 1f;
        if (StrongLevel > 0)
        {
            T_base_strong_pro proConfig;
            if (LoadConfigManager.StrongProContainer.dict.TryGetValue(ItemConfig.SUB_TYPE + "_" + StrongLevel, out proConfig)
                || (StrongLevel > 10 && LoadConfigManager.StrongProContainer.dict.TryGetValue(ItemConfig.SUB_TYPE + "_10", out proConfig)))
            {
                rate = 1 + float.Parse(proConfig.PRO) / 1000;
            }
        }
        int score = UtilityTools.GetEquipScore(ItemConfig.PRO.Split('|')[0], rate);

        List<IntintMapMsg> wash = type == 0 ? xilianProMsg : xilianProPreMsg;
        for (int i = 0; i < wash.Count; i++)
        {
            score += (int)(float.Parse(LoadConfigManager.FighterPropertyContainer.dict[wash[i].Key.ToString()].BATTLE_RATE) * wash[i].Value);
        }
        return score;
    }

    /// <summary>
    /// A copy of the entry (its lists shared) for a slot that shows it: what a panel sets on the slot's
    /// item leaves the entry as it is.
    /// </summary>
    public BagItem Copy()
    {
        return (BagItem)MemberwiseClone();
    }
}
