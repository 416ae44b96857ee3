/*
 * Builds open-activity and seven-day-aim request messages and hands each one straight to
 * NetworkManager.ClientHandle.Send. Every method is static, keeps no state, returns nothing and
 * does not wait for an answer, so the code here puts no order on the calls.
 */
using Com.Message;
using System;

public class CServicesOpenActivity
{
    public static void SendGetOpenActData()
    {
        obretix_wwC_GET_OPEN_ACT_DATA message = new obretix_wwC_GET_OPEN_ACT_DATA();
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// type_ is copied unchanged into the message's Type field, and no range check is made on the
    /// client side.
    /// </summary>
    public static void SendGetOpenActRankData(int type_)
    {
        obretix_wwC_GET_OPEN_ACT_RANK_DATA message = new obretix_wwC_GET_OPEN_ACT_RANK_DATA();
        message.Type = type_;
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// Both ids are sent as given, so if the caller repeats the call the same reward request goes
    /// out twice.
    /// </summary>
    public static void SendReceiveOpenActReward(int type_, int rewardId_)
    {
        obretix_wwC_RECEIVE_OPEN_ACT_REWARD message = new obretix_wwC_RECEIVE_OPEN_ACT_REWARD();
        message.Type = type_;
        message.RewardID = rewardId_;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendGetSevenDayAimData()
    {
        obretix_wwC_GET_SEVENDAY_AIM_DATA message = new obretix_wwC_GET_SEVENDAY_AIM_DATA();
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendReceiveSevenDayAimReward(int aimid)
    {
        var message = new obretix_wwC_RECEIVE_SEVENDAY_AIM_REWARD();
        message.AimID = aimid;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendGetSevenDayRewardBox(int day)
    {
        obretix_wwC_GET_SEVENDAY_REWARDBOX message = new obretix_wwC_GET_SEVENDAY_REWARDBOX();
        message.Day = day;
        NetworkManager.ClientHandle.Send(message);
    }
}
