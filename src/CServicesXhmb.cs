/*
 * Sends requests to start, and to show information for, the XINGHAI hunt and the DRAGON hunt, plus
 * a claim for a dragon reward. Each method builds one message, and only the reward claim sets a
 * field, before sending it through NetworkManager.ClientHandle.Send.
 */
using Com.Message;

public class CServicesXhmb
{

    public static void SendStartXinHai()
    {
        obretix_wwC_START_XINGHAI_HUNT message = new obretix_wwC_START_XINGHAI_HUNT();
        NetworkManager.ClientHandle.Send(message);
    }


    public static void SendXinHaiInfo()
    {
        obretix_wwC_SHOW_XINGHAI_HUNT_INFO message = new obretix_wwC_SHOW_XINGHAI_HUNT_INFO();
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendStartDragon()
    {
        obretix_wwC_START_DRAGON_HUNT message = new obretix_wwC_START_DRAGON_HUNT();
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendGetDragonData()
    {
        obretix_wwC_SHOW_DRAGON_HUNT_INFO message = new obretix_wwC_SHOW_DRAGON_HUNT_INFO();
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendGetDragonReward(int RewardPos)
    {
        obretix_wwC_GET_DRAGON_REWARD message = new obretix_wwC_GET_DRAGON_REWARD();
        // RewardPos is copied into Pos unchecked. It picks which reward position is claimed.
        message.Pos = RewardPos;
        NetworkManager.ClientHandle.Send(message);
    }

}
