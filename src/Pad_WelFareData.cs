/*
 * Holds welfare-hall state: reward config lists filtered by type, and a red-dot flag for each
 * welfare tab. InitData fills the lists from the loaded config containers, replacing the empty
 * lists the constructor creates. CheckPadRed combines the flags with the module-open array. The
 * offline-experience handler clears the player's offline time on the server reply, refreshes the
 * panel, shows the received items and recomputes its flag.
 */
using UnityEngine;
using System.Collections.Generic;
using com.game.data.bean;
using System.Linq;
using Com.Message;

public class Pad_WelFareData : PadData_base
{

    public List<T_base_common_reward> DailyAward;

    public List<T_base_common_reward> UpgradePackList;

    public List<T_base_common_reward> OnlineRewardList;

    public List<T_base_common_reward> ResBackList;

    public List<T_base_offline_exp> OfflineRewardList;

    public bool DailyAwardRed;

    public bool OtherWelFareRed;

    public bool UpgradePackRed;

    public bool OnlineRewardRed;

    public bool ResBackRed;

    public bool MonthRebate;

    public bool OfflineExpRed;


    public Pad_WelFareData()
        : base()
    {
        DailyAward = new List<T_base_common_reward>();
        UpgradePackList = new List<T_base_common_reward>();
        OnlineRewardList = new List<T_base_common_reward>();
        ResBackList = new List<T_base_common_reward>();
        OfflineRewardList = new List<T_base_offline_exp>();
    }

    public void InitData()
    {
        // Each list keeps the rows whose REWARD_TYPE matches its code. ResBackList is not filled
        // here and stays as constructed. OfflineRewardList refers to the container's own list.
        DailyAward = LoadConfigManager.CommonRewardContainer.list.Where(o => o.REWARD_TYPE == 3).ToList();
        UpgradePackList = LoadConfigManager.CommonRewardContainer.list.Where(o => o.REWARD_TYPE == 22).ToList();
        OnlineRewardList = LoadConfigManager.CommonRewardContainer.list.Where(o => o.REWARD_TYPE == 14).ToList();
        OfflineRewardList = LoadConfigManager.offLineExpContainer.list;
    }

    public override bool CheckPadRed()
    {
        // A flag counts only when the entry at the same position is true: index 0 daily, 1 other,
        // 2 upgrade, 3 month rebate, 4 online, 5 resource back, 6 offline exp.
        bool[] openModuleInfo = ToggleOpenCheck("7");
        return (DailyAwardRed && openModuleInfo[0]) || (OtherWelFareRed && openModuleInfo[1]) || (UpgradePackRed && openModuleInfo[2]) || (MonthRebate && openModuleInfo[3]) || (OnlineRewardRed && openModuleInfo[4]) || (ResBackRed && openModuleInfo[5]) || (OfflineExpRed && openModuleInfo[6]);

    }

    // 检测离线经验 红点
    public void CheckOfflineExpRed()
    {
        OfflineExpRed = PlayerManager.characterInfo.offlinetime > 0 ? true : false;
    }

    // 根据等级获得离线经验信息
    public T_base_offline_exp GetOfflineExpInfo(int lvl)
    {

        for (int i = 0; i < OfflineRewardList.Count; i++)
        {
            // Bounds are inclusive and the first matching row in list order wins; the method
            // returns null when no range covers lvl.
            if (OfflineRewardList[i].LEVEL_MIN <= lvl && OfflineRewardList[i].LEVEL_MAX >= lvl)
                return OfflineRewardList[i];
        }
        return null;
    }

    // 领取离线经验 回调
    public void WelfareHallOfflineGetBack(obretix_wwS_WELFARE_HALL_OFFLINE_GETBACK msg)
    {
        // Cleared first so that InitOfflineReward and the red-dot check at the end see no pending
        // offline time.
        PlayerManager.characterInfo.offlinetime = 0;

        if (GUIManager.PadWelFare != null)
        {
            GUIManager.PadWelFare.InitOfflineReward();

            List<BagItem> items = new List<BagItem>();


            for (int i = 0; i < msg.Items.Count; i++)
            {
                // 组合 物品item
                string awards = string.Format(@"1,{0},{1},0", msg.Items[i].ItemID, msg.Items[i].Num);
                BagItem item = ClanData.GetBagItem(awards.Split(','));
                items.Add(item);
            }
            UIToolTipManager.Instance.ToolShowReward.ShowRewardTip(items, 5);
        }

        // Runs even when the panel is not open, so the red dot still updates.
        PadDataManager._welfareData.CheckOfflineExpRed();
    }
}
