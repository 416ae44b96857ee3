/*
 * Sends Jct requests: each static method builds one Com.Message request, fills it from its
 * arguments and passes it to NetworkManager.ClientHandle.Send, keeping no state and reading no
 * reply.
 */
#pragma warning disable
using System;
using Msg = Com.Message;


public class CServicesJct
{
    public static void SendEnterJct()
    {
        Msg.obretix_wwC_ENTER_JCT req = new Msg.obretix_wwC_ENTER_JCT();
        NetworkManager.ClientHandle.Send(req);
    }

    public static void SendReqJctData()
    {
        Msg.obretix_wwC_REQ_JCT_DATA req = new Msg.obretix_wwC_REQ_JCT_DATA();
        NetworkManager.ClientHandle.Send(req);
    }

    public static void SendEnterNextjct()
    {
        Msg.obretix_wwC_ENTER_NEXT_JCT req = new Msg.obretix_wwC_ENTER_NEXT_JCT();
        NetworkManager.ClientHandle.Send(req);
    }

    public static void SendGoOnJct()
    {
        Msg.obretix_wwC_GOON_CHALLENGE req =new Msg.obretix_wwC_GOON_CHALLENGE();
        NetworkManager.ClientHandle.Send(req);
    }

    public static void SendSdJct(int id, bool check)
    {
        Msg.obretix_wwC_SD_JCT req = new Msg.obretix_wwC_SD_JCT();
        req.JctID = id;
        // The mapping is inverted: check true sends Flag 0 and false sends Flag 1, so callers pass
        // the bool, not the wire value.
        req.Flag = check ? 0 : 1;
        NetworkManager.ClientHandle.Send(req);
    }

    public static void SendStopSweep()
    {
        Msg.obretix_wwC_STOP_JCT_SD req = new Msg.obretix_wwC_STOP_JCT_SD();
        NetworkManager.ClientHandle.Send(req);
    }

    /// <summary>
    /// fighterID_ is a string and goes to FighterID unchanged, null included.
    /// </summary>
    public static void SendOpenJctSt(string fighterID_)
    {
        Msg.obretix_wwC_OPEN_JCT_ST req = new Msg.obretix_wwC_OPEN_JCT_ST();
        req.FighterID = fighterID_;
        NetworkManager.ClientHandle.Send(req);
    }

    /// <summary>
    /// type and id go to Type and JctID as given, with no range check.
    /// </summary>
    public static void SendGetGift(int type, int id)
    {
        Msg.obretix_wwC_GET_HOLD_REWARD req = new Msg.obretix_wwC_GET_HOLD_REWARD();
        req.Type = type;
        req.JctID = id;
        NetworkManager.ClientHandle.Send(req);
    }
}
