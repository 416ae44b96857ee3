using com.game.data.bean;
using UnityEngine;

/// <summary>
/// One tier of the cumulative top-up rewards (Pad_FirstCharge.InitNextData). SetInfo with
/// State.None works the state out from the total top-up: reached tiers can be claimed, the others
/// are NotReceive; HaveReceived is given by the caller for tiers already claimed.
/// </summary>
public class FirstChargeItem : MonoBehaviour
{
    public enum State
    {
        None,
        CanReceive,
        HaveReceived,
        NotReceive,
    }

    public UILabel Diamond;
    public UIGrid RewardGrid;
    public GuiBagItem TempBagItem;
    public UIButton FunBtn;
    public UILabel BtnLab;

    public State state;
    public T_base_open_activity activity;

    public void SetInfo(T_base_open_activity data, State sta)
    {
        activity = data;
        if (sta == State.None)
        {
            sta = PlayerManager.characterInfo.totalPayDiamond >= data.REQUIRE_VALUE.ToInt() ? State.CanReceive : State.NotReceive;
        }
        state = sta;
        Diamond.text = data.REQUIRE_VALUE;
        UtilityTools.AddRewardToGrid(TempBagItem, data.REWARD_INFO, RewardGrid);
        if (state == State.CanReceive)
        {
            FunBtn.SetDefault();
            FunBtn.GetComponent<BoxCollider>().size = new Vector3(106, 48, 0);
            BtnLab.text = "领取";
        }
        else
        {
            FunBtn.SetGray();
            FunBtn.GetComponent<BoxCollider>().size = new Vector3(0, 0, 1);
            BtnLab.text = state == State.HaveReceived ? "已领取" : "领取";
        }
    }

    public void OnClickFunBtn()
    {
        if (state == State.CanReceive)
        {
            CservicesRebateHall.SendRebateHallOpenSumPayReceive(activity.REWARD_ID);
        }
    }
}
