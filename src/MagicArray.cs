/*
 * Works out the stat bonuses and combat power that one magic array slot gets from the partner
 * linked to it. ComputeAdditionAttribute looks that partner up by PartnerPlayerBackpackID in the
 * shared partner data. For each element in MagicElementDic whose item is in the player's equipment
 * pack, it reads the item's PRO config and builds a current-level and a next-level value for one
 * attribute. GetAddAttrModulus and GetAttrPartnerQual scale those values by the partner's
 * qualities. FightPoint is built up from the current-level values, so any recompute must start
 * from ClearAttribute, which ComputeAdditionAttribute calls first.
 */
using System.Collections.Generic;
using System;
using XLua;

public class MagicArray
{
    public int PartnerID;
    //玩家附属魔将ID
    public int PartnerPlayerBackpackID;
    //拥有魔将
    public PartnerData PossessedPartner;
    //各部位秘法属性
    public Dictionary<int, PartnerMagicElement> MagicElementDic;
    //秘法位置类型
    public int Type;
    public int SubType;
    //战斗力
    public int FightPoint;
    //拥有魔将带来的属性加成字典
    public Dictionary<int, float> PossessedPartnerAttributDic;
    public Dictionary<int, float> PossessedPartnerNextLevelAttributDic;
    //不同进阶的贯冲翻花属性加成
    readonly float[] PossessedElementAttAdd = { 0f, 0.2f, 0.4f, 0.6f, 0.8f, 1.0f };
    //贯冲翻花最高等级
    readonly int elementMaxLevel = 150;
    readonly int MaxQualific = 10000;

    public MagicArray()
    {
        PossessedPartner = new PartnerData();
        MagicElementDic = new Dictionary<int, PartnerMagicElement>();
        PossessedPartnerAttributDic = new Dictionary<int, float>();
        PossessedPartnerNextLevelAttributDic = new Dictionary<int, float>();
    }

    /// <summary>
    /// PartnerPlayerBackpackID is still 0 here, so ComputeAdditionAttribute only clears and
    /// returns.
    /// </summary>
    public MagicArray(int Type, int SubType)
    {
        PossessedPartner = new PartnerData();
        MagicElementDic = new Dictionary<int, PartnerMagicElement>();
        PossessedPartnerAttributDic = new Dictionary<int, float>();
        PossessedPartnerNextLevelAttributDic = new Dictionary<int, float>();
        this.Type = Type;
        this.SubType = SubType;
        ComputeAdditionAttribute();
    }

    /// <summary>
    /// Returns the partner's quality for one of six attributes, times Value, or 0 when no partner
    /// is linked or the key is another attribute; e.g. AttackQual 800 with Value 0.5 gives 400.
    /// </summary>
    private float GetAttrPartnerQual(int Key, float Value)
    {
        if (PossessedPartner == null)
        {
            return 0f;
        }
        if (PossessedPartner.PlayerBackpackID == 0)
        {
            return 0f;
        }
        float Qual = 0f;
        switch (Key)
        {
            case (int)ROLE_ATTRIBUTE.mATTACK:
                Qual = (float)PossessedPartner.AttackQual;
                break;
            case (int)ROLE_ATTRIBUTE.mDEF:
                Qual = (float)PossessedPartner.DefQual;
                break;
            case (int)ROLE_ATTRIBUTE.mLIFE:
                Qual = (float)PossessedPartner.LifeQual;
                break;
            case (int)ROLE_ATTRIBUTE.mSPIRIT:
                Qual = (float)PossessedPartner.SpiritQual;
                break;
            case (int)ROLE_ATTRIBUTE.mACCURATE:
                Qual = (float)PossessedPartner.AccurateQual;
                break;
            case (int)ROLE_ATTRIBUTE.mBURST:
                Qual = (float)PossessedPartner.BurstQual;
                break;
            default:
                break;
        }

        return Qual * Value;
    }

    /// <summary>
    /// Parses "key,value;key,value" pairs, turns each value into thousandths, and sums the
    /// partner-quality products; e.g. two pairs with values 500 and 250 on qualities 800 and 400
    /// give 400 + 100 = 500.
    /// </summary>
    private float GetAddAttrModulus(string AdditionModulus)
    {
        float AddAttrModulus = 0;
        string[] AttritbuteSplit = AdditionModulus.Split(';');
        for (int i = 0; i < AttritbuteSplit.Length; i++)
        {
            string[] tempAttrSplit = AttritbuteSplit[i].Split(',');
            AddAttrModulus += GetAttrPartnerQual(tempAttrSplit[0].ToInt(), tempAttrSplit[1].ToInt() / 1000.0f);
        }
        return AddAttrModulus;
    }

    public void ComputeAdditionAttribute()
    {
        // FightPoint only grows through += below, so it and both dictionaries must be reset before
        // each recompute.
        ClearAttribute();
        // With no linked partner, or one missing from the shared data, PossessedPartner keeps its
        // earlier value but all bonuses stay empty.
        if (PartnerPlayerBackpackID == 0)
        {
            return;
        }
        else if (PadDataManager._partnerData._dicAllPartnerData.ContainsKey(PartnerPlayerBackpackID))
        {
            PossessedPartner = PadDataManager._partnerData._dicAllPartnerData[PartnerPlayerBackpackID];
        }
        else
        {
            ClearAttribute();
            return;
        }
        //重新计算属性
        foreach (var b in MagicElementDic)
        {
            // Elements whose item is not in the equipment pack add nothing.
            if (PlayerManager.bagPacks.EquipmentPackIndexs.ContainsKey(b.Value.PlayerBackpackID))
            {
                string[] itemPro = PlayerManager.bagPacks.EquipmentPackIndexs[b.Value.PlayerBackpackID].ItemConfig.PRO.Split('|');
                //根据秘法等级范围，确定加成系数
                int strongLevel = 0;
                // Both branches yield StrongLevel + 1, so StrongLevel 2 gives 3; the lookups below
                // cap the index at 5.
                if (PlayerManager.bagPacks.EquipmentPackIndexs[b.Value.PlayerBackpackID].StrongLevel != 0)
                {
                    strongLevel = PlayerManager.bagPacks.EquipmentPackIndexs[b.Value.PlayerBackpackID].StrongLevel + 1;
                }
                else
                {
                    strongLevel = 1;
                }
                // Only the first '|' segment supplies the attribute ID and modulus; the second
                // segment feeds GetAddAttrModulus.
                string[] str = itemPro[0].Split(',');
                if (!LoadConfigManager.FighterPropertyContainer.dict.ContainsKey(str[0]))
                    continue;
                int attrId = int.Parse(str[0]);
                int iModulus = int.Parse(str[1]);
                if (!PossessedPartnerAttributDic.ContainsKey(attrId))
                {
                    // Example: PartnerLevel 50, modulus 2000 and GetAddAttrModulus 3 at
                    // StrongLevel 2 (index 3, factor 0.6) give 50*2000/10000*3*0.6/150 = 0.12. If
                    // a later element has the same attribute ID, the first value is kept.
                    PossessedPartnerAttributDic.Add(attrId,
                        (PossessedPartner.PartnerLevel * iModulus / (float)MaxQualific * GetAddAttrModulus(itemPro[1]) * PossessedElementAttAdd[strongLevel > 5 ? 5 : strongLevel] / elementMaxLevel));
                }
                if (!PossessedPartnerNextLevelAttributDic.ContainsKey(attrId))
                {
                    // Same formula one index higher, still capped at 5; the example above gives
                    // 30*0.8/150 = 0.16.
                    PossessedPartnerNextLevelAttributDic.Add(attrId,
                        (PossessedPartner.PartnerLevel * iModulus / (float)MaxQualific * GetAddAttrModulus(itemPro[1]) * PossessedElementAttAdd[strongLevel + 1 > 5 ? 5 : strongLevel + 1] / elementMaxLevel));
                }
                try
                {
                    // FightPoint adds once per element, using the stored value for the ID. With
                    // BATTLE_RATE 2 and value 0.12, a rate attribute adds 2*0.12*1000 = 240, while
                    // a flat one adds (int)0.24 = 0.
                    if (LoadConfigManager.FighterPropertyContainer.dict[(str[0])].IS_RATE == 1)
                    {
                        FightPoint += (int)(float.Parse(LoadConfigManager.FighterPropertyContainer.dict[(str[0])].BATTLE_RATE)
                            * PossessedPartnerAttributDic[attrId] * 1000);
                    }
                    else
                    {
                        FightPoint += (int)(float.Parse(LoadConfigManager.FighterPropertyContainer.dict[(str[0])].BATTLE_RATE)
                        * PossessedPartnerAttributDic[attrId]);
                    }
                }
                catch (Exception)
                {

                }
            }
        }
    }
    public void ClearAttribute()
    {
        FightPoint = 0;
        PossessedPartnerAttributDic.Clear();
        PossessedPartnerNextLevelAttributDic.Clear();
    }
    /// <summary>
    /// Attributes that have no bonus read as 0, in both this getter and the next-level one.
    /// </summary>
    public float GetAttribute(int key)
    {
        return PossessedPartnerAttributDic.ContainsKey(key) ? PossessedPartnerAttributDic[key] : 0;
    }
    public float GetNextLevelAttribute(int key)
    {
        return PossessedPartnerNextLevelAttributDic.ContainsKey(key) ? PossessedPartnerNextLevelAttributDic[key] : 0;
    }

}
