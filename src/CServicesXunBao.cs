/*
 * Sends XunBao requests: starting a run, claiming a reward, exchanging points for an item, and
 * syncing jifen. Each method fills at most two fields and sends through
 * NetworkManager.ClientHandle.Send.
 */
using System;
using Com.Message;

public class CServicesXunBao
{

    public static void SendStartXunBao(int type, int num)
    {
        obretix_wwC_START_XUNBAO message = new obretix_wwC_START_XUNBAO();
        message.Type = type;
        // Type and count are both passed through unchecked, so a Num of 0 is sent as it is.
        message.Num = num;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendGetXunBaoReward(int type)
    {
        obretix_wwC_GET_XUNBAO_REWARD message = new obretix_wwC_GET_XUNBAO_REWARD();
        message.Type = type;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendExchangePoint(int itemid)
    {
        obretix_wwC_EXCHANGE_POINT message = new obretix_wwC_EXCHANGE_POINT();
        message.ItemID = itemid;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendSynJifen()
    {
        obretix_wwC_SYN_JIFEN message = new obretix_wwC_SYN_JIFEN();
        NetworkManager.ClientHandle.Send(message);
    }
}
