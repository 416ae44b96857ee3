using UnityEngine;

namespace AnySdk
{
    /// <summary>
    /// Attaches the AnySDK plug-ins (src/anysdk) to one object, as a game's scene would, then asks
    /// for a payment and a sign-in. The plug-ins print what the SDK stand-in answers: its start-up
    /// (code 0), the payment failed (code 1) and the login failed (code 3).
    /// </summary>
    public static class Program
    {
        public static int Main()
        {
            GameObject sdk = new GameObject("AnySDK");
            sdk.AddComponent<anysdk.AnySDK_PayPlugin>();
            sdk.AddComponent<anysdk.AnySDK_UersPlugin>();
            // Start sets each plug-in's listener.
            PlayerLoop.RunFrames(1);
            anysdk.AnySDK_PayPlugin.payForProduct("{\"productId\":\"p60\",\"productName\":\"60 diamonds\",\"price\":\"6\",\"roleID\":\"1\"}");
            anysdk.AnySDK_UersPlugin.login();
            return 0;
        }
    }
}
