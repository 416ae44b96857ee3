/*
 * Adds up the combat power and attribute bonuses of every MagicArray in the shared partner data's
 * magicArrayList into one display total. ComputeShowAttributes clears the totals and then reads
 * whatever each array last computed, so each array's ComputeAdditionAttribute has to run first for
 * the totals to be current.
 */
using System.Collections.Generic;
using XLua;
public class ShowPossessedAttribute
{
    //战斗力
    public int FightPoint;
    //拥有魔将带来的属性加成字典
    public Dictionary<int, float> PossessedPartnerAttributDic;

    public ShowPossessedAttribute()
    {
        PossessedPartnerAttributDic = new Dictionary<int, float>();
    }

    public void ComputeShowAttributes()
    {
        ClearAttrubute();
        int attrLen = PadDataManager._partnerData.magicArrayList.Length;
        for (int i = 0; i < attrLen; i++)
        {
            FightPoint += PadDataManager._partnerData.magicArrayList[i].FightPoint;
            // Attribute IDs found in more than one array are summed; new IDs are added with the
            // first value seen.
            var item = PadDataManager._partnerData.magicArrayList[i].PossessedPartnerAttributDic.GetEnumerator();
            while (item.MoveNext())
            {
                if (PossessedPartnerAttributDic.ContainsKey(item.Current.Key))
                {
                    PossessedPartnerAttributDic[item.Current.Key] += item.Current.Value;
                }
                else
                {
                    PossessedPartnerAttributDic.Add(item.Current.Key, item.Current.Value);
                }
            }
            // The enumerator is disposed after each array's pass, before the next array is read.
            item.Dispose();
        }
    }

    public void ClearAttrubute()
    {
        FightPoint = 0;
        PossessedPartnerAttributDic.Clear();
    }

    public float GetAttribute(int key)
    {
        return PossessedPartnerAttributDic.ContainsKey(key) ? PossessedPartnerAttributDic[key] : 0;
    }
}
