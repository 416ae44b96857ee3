/*
 * Fills one row of a clan boss damage ranking from a server rank message. The row shows the rank,
 * player name and damage as text, plus a reward icon chosen by rank band from
 * GameDataManager.clanData.BossReward. OnClickBox opens a tooltip pad for BoxItem when that field
 * is set.
 */
using UnityEngine;

public class BangItem : MonoBehaviour 
{
    public int index;
    public int level;
    public string nam;
    public int dmg;
    public bool ShowBox = false;
	public UILabel Index;
	public UILabel Name; 
	public UILabel Dmg;
	public GameObject Box;
    public GuiBagItem Reward;

    private BagItem BoxItem;

    public void SetInfo(Com.Message.obretix_wwBossDmgRankMsg data)
    {
        index = data.Rank;
        nam = data.PlayerName;
        dmg = data.Dmg;

		Index.text = index+".";
        Name.text = nam;
        // Damage is shown as formatted by UIUtility.NumToTenThousand rather than as the raw
        // integer.
        Dmg.text = UIUtility.NumToTenThousand(dmg);

        // Rank bands map to BossReward keys 1, 3, 5 and 10, so rank 4 falls in 3 < index <= 5 and
        // uses key 5. Ranks above 10, or a null entry for the band, leave Reward as it was.
        if (index <= 1)
        {
            if (GameDataManager.clanData.BossReward[1] != null)
            {
                Reward.SetValue(GameDataManager.clanData.BossReward[1], false);
                Reward.SetItemNum(GameDataManager.clanData.BossReward[1].Num, 0);
            }
        }
        else if (index > 1 && index <= 3)
        {
            if (GameDataManager.clanData.BossReward[3] != null)
            {
                Reward.SetValue(GameDataManager.clanData.BossReward[3], false);
                Reward.SetItemNum(GameDataManager.clanData.BossReward[3].Num, 0);
            }
        }
        else if (index > 3 && index <= 5)
        {
            if (GameDataManager.clanData.BossReward[5] != null)
            {
                Reward.SetValue(GameDataManager.clanData.BossReward[5], false);
                Reward.SetItemNum(GameDataManager.clanData.BossReward[5].Num, 0);
            }
        }
        else if (index > 5 && index <= 10)
        {
            if (GameDataManager.clanData.BossReward[10] != null)
            {
                Reward.SetValue(GameDataManager.clanData.BossReward[10], false);
                Reward.SetItemNum(GameDataManager.clanData.BossReward[10].Num, 0);
            }
        }
    }
    public void OnClickBox()
    {
        if (BoxItem != null)
        {
            UIToolTipManager.Instance.ShowPad(true, BoxItem, true);
        }
    }
}
