/*
 * Holds the first-charge config and claim state that Pad_FirstCharge reads, and decides whether
 * the panel's red point shows.
 */
using System.Collections.Generic;
using System.Linq;
using com.game.data.bean;
using XLua;

[Hotfix]
public class Pad_FirstChargeData : PadData_base
{
    public List<T_base_common_reward> ShowItermReward;
    public string[] showitemreward;
    public List<T_base_open_activity> ChargeReward;
    public List<int> ReceivedChargeReward;
    public bool IsShowFirstChargeBtn;//是否显示首充按钮

    public Pad_FirstChargeData()
    {
        ShowItermReward = new List<T_base_common_reward>();
        ChargeReward = new List<T_base_open_activity>();
        ReceivedChargeReward = new List<int>();
        IsShowFirstChargeBtn = true;
    }

    public void InitData()
    {
        // Keeps common rewards of one fixed type, then splits the entry with a fixed REWARD_ID on
        // ';'. If several entries match, the last one wins; if none match, showitemreward is not
        // assigned.
        ShowItermReward = LoadConfigManager.CommonRewardContainer.list.Where(o => o.REWARD_TYPE == 2).ToList();
        foreach (T_base_common_reward t in ShowItermReward)
        {
            if (t.REWARD_ID == 3)
            {
                showitemreward = t.REWARD.Split(';');
            }
        }

        // Tier rewards are the open-activity rows matching fixed DAYS and TYPE values, in
        // container order.
        ChargeReward = LoadConfigManager.OpenActivityContainer.list.Where(o => o.DAYS == 999 && o.TYPE == 291).ToList();
    }

    public override bool CheckPadRed()
    {
        // True when diamonds are paid but the first reward is unclaimed, or when any unclaimed
        // tier is reached. With 300 paid, an unclaimed tier requiring 300 counts and one requiring
        // 301 does not.
        if (PlayerManager.characterInfo.totalPayDiamond > 0 && !PlayerManager.characterInfo.HaveReceiveChargeReward)
        {
            return true;
        }
        List<T_base_open_activity> data = ChargeReward.Where(o => !ReceivedChargeReward.Contains(o.REWARD_ID)).ToList();
        foreach (T_base_open_activity t in data)
        {
            if (PlayerManager.characterInfo.totalPayDiamond >= t.REQUIRE_VALUE.ToInt())
            {
                return true;
            }
        }
        return false;
    }
}
