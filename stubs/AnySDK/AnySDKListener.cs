// Stand-in for the AnySDK billing/sign-in SDK: delivers a result to the listener script's method by name.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The listener a plug-in set with setListener: results arrive as "code=N&amp;msg=TEXT" (values
/// URI-escaped) in a call to the named one-string method of the script, as Unity's SendMessage
/// would. A destroyed or unset listener gets nothing.
/// </summary>
internal class AnySDKListener
{
    private MonoBehaviour mTarget;
    private string mMethod;

    public void Set(MonoBehaviour target, string method)
    {
        mTarget = target;
        mMethod = method;
    }

    public void Send(int code, string msg)
    {
        if (mTarget == null)
            return;
        const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        MethodInfo m = mTarget.GetType().GetMethod(mMethod, flags, null, new[] { typeof(string) }, null);
        if (m == null)
            return;
        m.Invoke(mTarget, new object[] { "code=" + code + "&msg=" + Uri.EscapeDataString(msg) });
    }
}

public static class AnySDKUtil
{
    /// <summary>Splits "key=value&amp;key=value" (values URI-escaped) into a dictionary.</summary>
    public static Dictionary<string, string> stringToDictionary(string text)
    {
        Dictionary<string, string> dict = new Dictionary<string, string>();
        foreach (string pair in text.Split('&'))
        {
            int eq = pair.IndexOf('=');
            if (eq > 0)
                dict[pair.Substring(0, eq)] = Uri.UnescapeDataString(pair.Substring(eq + 1));
        }
        return dict;
    }
}
