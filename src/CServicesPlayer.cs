/*
 * Sends player-level requests such as title changes, mount state, appearance choice, game step,
 * reconnection and renaming. Each static method builds one fresh message, copies its arguments
 * into it and passes it to NetworkManager.ClientHandle.Send. Several methods send a message with
 * no fields, so the request type alone carries the meaning. Nothing is stored between calls, and
 * nothing here waits for or reads a reply.
 */
using Com.Message;
using System;
using System.Collections.Generic;

public class CServicesPlayer
{
    /// <summary>
    /// Takes no arguments, so the message type alone names the action, as in the next three
    /// methods.
    /// </summary>
    public static void SendXunShouUpLevel()
    {
        var message = new obretix_wwC_XUNSHOU_UPLEVEL();
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendWuXunUpLevel()
    {
        var message = new obretix_wwC_WUXUN_UPLEVEL();
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendTransferLevel()
    {
        var message = new obretix_wwC_TRANSFER_LEVEL();
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendCheckTransferFlag()
    {
        var message = new obretix_wwC_CHECK_TRANSFER_FLAG();
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendGetTitleData()
    {
        var message = new obretix_wwC_GET_TITLE_DATA();
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// The same titleId_ goes into TitleID for the put-on, put-down and lose requests, and only the
    /// message type differs between the three.
    /// </summary>
    public static void SendPutOnTitle(int titleId_)
    {
        var message = new obretix_wwC_PUT_ON_TITLE();
        message.TitleID = titleId_;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendPutDownTitle(int titleId_)
    {
        var message = new obretix_wwC_PUT_DOWN_TITLE();
        message.TitleID = titleId_;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendLoseTitle(int titleId_)
    {
        var message = new obretix_wwC_LOSE_TITLE();
        message.TitleID = titleId_;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendMountOperation(int mountState_)
    {
        var message = new obretix_wwC_MOUNT_OPERATION();
        message.MountState = mountState_;
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// 选择玩家外观
    /// </summary>
    /// <param name="playerID_"></param>
    public static void SendSelectBasePlayer(int playerID_, int from_)
    {
        // from_ goes into the From field next to PlayerID, and its value is not checked here.
        var message = new obretix_wwC_SELECT_BASE_PLAYER();
        message.PlayerID = playerID_;
        message.From = from_;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendShowPlayerInfo(int playerId_, int type_, int showType_)
    {
        var message = new obretix_wwC_SHOW_PLAYER_INFO();
        message.PlayerID = playerId_;
        message.Type = type_;
        message.ShowType = showType_;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendSelectPlayerFacade(List<int> playerIDList_, int from_)
    {
        var message = new obretix_wwC_SELECT_PLAYER_FACADE();
        // playerIDList_ must not be null, because foreach over null throws NullReferenceException
        // before anything is sent. An empty list sends the message with no ids, and ids are added
        // in list order with duplicates kept.
        foreach(int id in playerIDList_)
        {
            message.PlayerIDList.Add(id);
        }
        message.From = from_;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendUpdateGameStep(int step_)
    {
        var message = new obretix_wwC_UPDATE_GAME_STEP();
        message.GameStep = step_;
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// userName, playerid and _site are sent together in one message, and none of them is checked
    /// for null or empty here.
    /// </summary>
    public static void SendReConnection(string userName, int playerid, string _site)
    {
        var message = new obretix_wwC_USER_RECONNECTION();
        message.UserName = userName;
        message.PlayerID = playerid;
        message.Site = _site;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendChangeRoleName(string newRoleName)
    {
        var message = new obretix_wwC_MODIFY_PLAYER_NAME();
        message.Name = newRoleName;
        NetworkManager.ClientHandle.Send(message);
    }
}
