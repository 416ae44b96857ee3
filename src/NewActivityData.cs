using Com.Message;

/// <summary>
/// Opening-activity sinks (GameDataManager.newActivityData): the server's activity data, its
/// ranking, kill counts by reward and the rewards taken, kept for the activity panel.
/// </summary>
public class NewActivityData
{
    public obretix_wwS_GET_OPEN_ACT_RANK_DATA rankData;
    public System.Collections.Generic.Dictionary<int, int> killNums = new System.Collections.Generic.Dictionary<int, int>();

    public void OnGetOpenActData(obretix_wwS_GET_OPEN_ACT_DATA msg)
    {
    }

    public void OnGetOpenActRankData(obretix_wwS_GET_OPEN_ACT_RANK_DATA msg)
    {
        rankData = msg;
    }

    public void OnOpenActKillNum(int rewardId, int killNum)
    {
        killNums[rewardId] = killNum;
    }

    /// <summary>
    /// A reward was taken: the activity data is asked for again.
    /// </summary>
    public void OnReceiveOpenActReward(obretix_wwS_RECEIVE_OPEN_ACT_REWARD msg)
    {
        CServicesOpenActivity.SendGetOpenActData();
    }
}
