using com.game.data.bean;
using UnityEngine;

/// <summary>
/// One level gift of the welfare hall (Pad_WelFare.InitUpgradePacks): the level it needs, its
/// rewards, and a claim button live once the player has reached the level.
/// </summary>
public class UpgradePacksItem : MonoBehaviour
{
    public UILabel LevelLimit;
    public UIGrid RewardGrid;
    public GuiBagItem TempBagitem;
    public UIButton FunBtn;

    public bool CanReceive;

    private int RewardID;

    public void SetInfo(T_base_common_reward data, bool alreadyReached)
    {
        CanReceive = alreadyReached;
        RewardID = data.REWARD_ID;
        LevelLimit.text = data.REQUIREMENT + "级礼包";
        UtilityTools.AddRewardToGrid(TempBagitem, data.REWARD, RewardGrid);
        if (CanReceive)
        {
            FunBtn.SetDefault();
        }
        else
        {
            FunBtn.SetGray();
        }
    }

    public void OnClickBtn()
    {
        if (CanReceive)
        {
            CServicesWelfareHall.SendReceiveFcLevelReward(RewardID);
        }
    }
}
