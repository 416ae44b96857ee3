/*
 * Fills the rank reward slots and a separate join reward, whose title shows the damage threshold;
 * nothing is set unless reward and slot counts are equal.
 */
using System;
using UnityEngine;
using XLua;

public class BossRankRewInfo : MonoBehaviour {

    public GuiBagItem[] bagitem;
    public GuiBagItem joinbagitem;
    public UILabel JoinTitle;

	// Use this for initialization
    public void InitBossRankInfo(String[] reward,BagItem bi,int monhp)
    {
        if (reward.Length != bagitem.Length )
        {
            return;
        }

        for (int i = 0; i < reward.Length; i++)
        {
            // Each reward is a comma-separated string that ClanData.GetBagItem turns into an item.
            String[] values = reward[i].Split(new char[] { ',' });
            BagItem bgitem = ClanData.GetBagItem(values);
            bagitem[i].SetValue(bgitem,false);
            bagitem[i].SetItemNum(bgitem.Num);
        }

        joinbagitem.SetValue(bi, false);
        joinbagitem.SetItemNum(bi.Num);
        JoinTitle.text = String.Format("参与奖励 伤害≥{0}：", UIUtility.NumToTenThousand(monhp));

	}
}
