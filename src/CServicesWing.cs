/*
 * Sends wing requests: level up, xilian, confirming a xilian, and wearing. Each method builds one
 * message and sends it through NetworkManager.ClientHandle.Send, and the class keeps no state.
 */
using Com.Message;

public class CServicesWing
{
    public CServicesWing()
    {

    }

    public static void SendWingUplevelData()
    {
        obretix_wwC_WING_UPLEVEL msg = new obretix_wwC_WING_UPLEVEL();
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendWingXilianData()
    {
        obretix_wwC_WING_XILIAN msg = new obretix_wwC_WING_XILIAN();
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendWingConfirmXiLianData()
    {
        obretix_wwC_WING_CONFIRMXILIAN msg = new obretix_wwC_WING_CONFIRMXILIAN();
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendWingWearData(int type)
    {
        obretix_wwC_WING_WEAR msg = new obretix_wwC_WING_WEAR();
        // Wearing is the only wing request that carries a value. The caller's type goes into
        // PreWingType.
        msg.PreWingType = type;
        NetworkManager.ClientHandle.Send(msg);
    }
}
