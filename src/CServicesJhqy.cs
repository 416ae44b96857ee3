/*
 * Builds the JHQY request messages and passes each to NetworkManager.ClientHandle.Send. Three of
 * them carry no fields, and the buy-use-times request carries a count and a type. Nothing is
 * stored between calls, so they can be issued in any order.
 */
using Com.Message;
using Google.Protobuf;

public class CServicesJhqy
{
    public static void SendJHQYInfo()
    {
        obretix_wwC_JHQY_INFO body = new obretix_wwC_JHQY_INFO();
        NetworkManager.ClientHandle.Send(body);
    }

    public static void SendJHQYRoll()
    {
        obretix_wwC_JHQY_ROLL body = new obretix_wwC_JHQY_ROLL();
        NetworkManager.ClientHandle.Send(body);
    }

    public static void SendJHQYBuyUseTimes(int num_, int type_)
    {
        obretix_wwC_JHQY_BUY_USE_TIMES body = new obretix_wwC_JHQY_BUY_USE_TIMES();
        // Both values go out exactly as given, with no range check.
        body.Num = num_;
        body.Type = type_;

        NetworkManager.ClientHandle.Send(body);
    }

    public static void SendJHQYBuyCDTime()
    {
        obretix_wwC_JHQY_BUY_CD_TIME body = new obretix_wwC_JHQY_BUY_CD_TIME();
        NetworkManager.ClientHandle.Send(body);
    }
}
