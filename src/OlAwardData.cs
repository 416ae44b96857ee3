using System.Collections.Generic;
using Com.Message;

/// <summary>
/// Welfare hall sinks (GameDataManager.olAwardData): the server's answers on resource retrieval,
/// online-time gifts and level-up gifts, kept and shown on the welfare panel's tabs when it is open.
/// </summary>
public class OlAwardData
{
    /// <summary>
    /// Retrievable resources by type, and the types already taken back (type -> 1).
    /// </summary>
    public Dictionary<int, OffLineResConfig> ResConfig = new Dictionary<int, OffLineResConfig>();
    public Dictionary<int, int> HaseGetRes = new Dictionary<int, int>();

    public obretix_wwS_WELFARE_HALL_RESOURCE_INFO resInfo;
    public obretix_wwS_GET_RECEIVED_ONLINE_TIME onlineGiftState;
    public obretix_wwS_GET_RECEIVED_FC_LEVEL lvlUpGiftState;

    public void OffLineResResult(obretix_wwS_WELFARE_HALL_RESOURCE_INFO msg)
    {
        resInfo = msg;
        HaseGetRes.Clear();
        ResConfig.Clear();
        // The reply counts the daily activities missed: one kind of resource to get back.
        if (msg.DailyActivityTimes > 0)
        {
            ResConfig[1] = new OffLineResConfig { type = 1, times = msg.DailyActivityTimes };
        }
        if (GUIManager.PadWelFare != null)
        {
            GUIManager.PadWelFare.UpdateResBackPanel();
        }
    }

    public void GetResResult(obretix_wwS_WELFARE_HALL_RESOURCE_GETBACK msg)
    {
        CServicesWelfareHall.SendWelfareHallResourceInfo();
    }

    public void GetAllResResult(obretix_wwS_WELFARE_HALL_RESOURCE_ONEKEY msg)
    {
        foreach (int type in ResConfig.Keys)
        {
            HaseGetRes[type] = 1;
        }
    }

    public void OnlineGiftStateRes(obretix_wwS_GET_RECEIVED_ONLINE_TIME msg)
    {
        onlineGiftState = msg;
        if (GUIManager.PadWelFare != null)
        {
            GUIManager.PadWelFare.InitOnlineReward(new List<int>(msg.RewardID));
        }
    }

    public void OnlineGiftRes(obretix_wwS_RECEIVE_ONLINE_TIME_REWARD msg)
    {
        CServicesWelfareHall.SendReceiveOnlineStateReward();
    }

    public void setLvlUpGiftState(obretix_wwS_GET_RECEIVED_FC_LEVEL msg)
    {
        lvlUpGiftState = msg;
        if (GUIManager.PadWelFare != null)
        {
            GUIManager.PadWelFare.InitUpgradePacks(new List<int>(msg.RewardID));
        }
    }

    public void lvlUpGiftRes(obretix_wwS_RECEIVE_FC_LEVEL_REWARD msg)
    {
        CServicesWelfareHall.SendGetReceiveFcLevel();
    }
}
