/*
 * Sends the three JIJIA upgrade requests: fetching the info list, upgrading one entry by ID, and
 * claiming a reward by index. Each call builds a new message and sends it at once.
 */
using Google.Protobuf;
using Com.Message;

public class CServicesMsRefit
{
    /// <summary>
    /// 获取装备列表
    /// </summary>
    public static void SendGetMsRefitInfoList()
    {
        obretix_wwC_GET_JIJIA_MODIFY_INFO body = new obretix_wwC_GET_JIJIA_MODIFY_INFO();
        NetworkManager.ClientHandle.Send(body);
    }

    /// <summary>
    /// 强化其中一件
    /// </summary>
    public static void SendMsRefitUpgrade(int id)
    {
        // No validation happens here; the ID goes out as given.
        obretix_wwC_JIJIA_MODIFY body = new obretix_wwC_JIJIA_MODIFY();
        body.Id = id;
        NetworkManager.ClientHandle.Send(body);
    }

    /// <summary>
    /// 领取奖励
    /// </summary>
    /// <param name="Idx">领取idx</param>
    public static void SendSpliceArmorGetReward(int Idx)
    {
        obretix_wwC_GET_JIJIA_REWARD body = new obretix_wwC_GET_JIJIA_REWARD();
        body.Idx = Idx;
        NetworkManager.ClientHandle.Send(body);
    }
}
