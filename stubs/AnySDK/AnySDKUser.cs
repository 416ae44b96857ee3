// Stand-in for the AnySDK billing/sign-in SDK (user accounts): it starts up, but sign-in never succeeds here.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// User accounts. The SDK reports its start-up (code 0) to each listener set, but no account
/// plug-in is installed: login is answered at once with code 3 (login failed), and no optional
/// function (logout, toolbar, account switch...) is supported.
/// </summary>
public class AnySDKUser
{
    private static AnySDKUser sInstance;
    private readonly AnySDKListener mListener = new AnySDKListener();

    public static AnySDKUser getInstance()
    {
        if (sInstance == null)
            sInstance = new AnySDKUser();
        return sInstance;
    }

    public void setListener(MonoBehaviour listener, string methodName)
    {
        mListener.Set(listener, methodName);
        mListener.Send(0, "the SDK stand-in started");
    }

    public void login(Dictionary<string, string> info)
    {
        mListener.Send(3, "no account plug-in: not logged in");
    }

    public bool isFunctionSupported(string functionName)
    {
        return false;
    }

    /// <summary>Calls an optional function; none is supported, so nothing happens.</summary>
    public void callFuncWithParam(string functionName)
    {
    }

    public void callFuncWithParam(string functionName, AnySDKParam param)
    {
    }
}

/// <summary>An argument for AnySDKUser.callFuncWithParam; no function reads one here.</summary>
public class AnySDKParam
{
    public AnySDKParam(Dictionary<string, string> value)
    {
    }

    public AnySDKParam(int value)
    {
    }
}

/// <summary>Where the SDK toolbar shows; no caller in src/ names a place.</summary>
public enum ToolBarPlace
{
}
