// Stand-in for the AnySDK billing/sign-in SDK (payments): no payment is ever completed here.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Payments. No payment plug-in is installed, so every payForProduct request is answered at once
/// with code 1 (payment failed) and no order is ever made.
/// </summary>
public class AnySDKIAP
{
    private static AnySDKIAP sInstance;
    private readonly AnySDKListener mListener = new AnySDKListener();

    public static AnySDKIAP getInstance()
    {
        if (sInstance == null)
            sInstance = new AnySDKIAP();
        return sInstance;
    }

    public void setListener(MonoBehaviour listener, string methodName)
    {
        mListener.Set(listener, methodName);
    }

    /// <summary>The ids of the installed payment plug-ins: none.</summary>
    public List<string> getPluginId()
    {
        return new List<string>();
    }

    /// <summary>No order exists, so the id is empty.</summary>
    public string getOrderId(string pluginId)
    {
        return string.Empty;
    }

    public void payForProduct(Dictionary<string, string> info, string pluginId)
    {
        mListener.Send(1, "no payment plug-in: the payment was not made");
    }
}
