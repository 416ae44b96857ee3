/*
 * Sends XINGXING requests: showing info, starting a run, buying extra runs, and resetting time.
 * Each method builds one message and sends it through NetworkManager.ClientHandle.Send. The three
 * buy methods share one message type and differ only in the values they set.
 */
using Com.Message;


public class CServicesXxyj
{
    public CServicesXxyj()
    {

    }

    public static void SendStartRuins()
    {
        // SendStartRuins sends the info message, while SendRunRuins sends the start message.
        obretix_wwC_SHOW_XINGXING_INFO msg = new obretix_wwC_SHOW_XINGXING_INFO();
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendRunRuins()
    {
        obretix_wwC_START_XINGXING msg = new obretix_wwC_START_XINGXING();
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendGoldBuy()
    {
        obretix_wwC_BUY_XINGXING_NUM msg = new obretix_wwC_BUY_XINGXING_NUM();
        // BuyNum is fixed at 1 here, and BuyType 1 separates this from SendMoneyBuy's 2.
        // SendDiamondBuy(1, 1) sends the same message as this method.
        msg.BuyNum = 1;
        msg.BuyType = 1;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendMoneyBuy()
    {
        obretix_wwC_BUY_XINGXING_NUM msg = new obretix_wwC_BUY_XINGXING_NUM();
        msg.BuyNum = 1;
        msg.BuyType = 2;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendDiamondBuy(int type, int num)
    {
        obretix_wwC_BUY_XINGXING_NUM msg = new obretix_wwC_BUY_XINGXING_NUM();
        // Both values come from the caller unchecked. The name alone does not fix BuyType to any
        // value.
        msg.BuyNum = num;
        msg.BuyType = type;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendRestTime()
    {
        obretix_wwC_RESET_XINGXING_TIME msg = new obretix_wwC_RESET_XINGXING_TIME();
        NetworkManager.ClientHandle.Send(msg);
    }
}
