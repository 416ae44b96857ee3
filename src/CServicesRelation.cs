/*
 * Wraps friend and contact actions as network messages. Each static method fills a new obretix_wwC
 * message with a player id, name, id list or chat text and sends it through
 * NetworkManager.ClientHandle. No state is kept, and no reply is handled here.
 */
using System.Collections.Generic;
using Com.Message;
using System;

class CServicesRelation
{
    public static void SendRelationGetList()
    {
        var msg = new obretix_wwC_RELATION_GET_LIST();
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendRelationAdd(int type_, int playerId_)
    {
        var msg = new obretix_wwC_RELATION_ADD();
        msg.Type = type_;
        msg.PlayerID = playerId_;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendRelationDeleteContact(int playerId_)
    {
        var msg = new obretix_wwC_DELETE_CONTACT();
        msg.PlayerID = playerId_;
        NetworkManager.ClientHandle.Send(msg);
    }

    /// <summary>
    /// Adds a friend by name instead of by id, and the name string is sent as given, without
    /// trimming or a null check.
    /// </summary>
    public static void SendRelationAddFriend(string name_)
    {
        var msg = new obretix_wwC_RELATION_ADD_FRIEND();
        msg.Name = name_;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendRelationAddBatch(List<int> playerIdList_)
    {
        var msg = new obretix_wwC_RELATION_ADD_BATCH();
        // A null list is skipped rather than causing a failure, so the request still goes out with
        // an empty IdList, and duplicate ids are passed on as they are.
        if (null != playerIdList_)
        {
            foreach (int id in playerIdList_)
            {
                msg.IdList.Add(id);
            }
        }

        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendRelationRefuseBatch()
    {
        // The message has no fields and names no players, so the message type alone carries the
        // request.
        var msg = new obretix_wwC_REFUSE_FRIEND_APPLY();

        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendRelationDelete(int type_, int playerId_)
    {
        var msg = new obretix_wwC_RELATION_DELETE();
        msg.Type = type_;
        msg.PlayerID = playerId_;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendFriendChat(string content, int playerId_)
    {
        var msg = new obretix_wwC_RELATION_CHAT();
        msg.Content = content;
        msg.ReceivePlayerID = playerId_;
        // IsLink is fixed at 0 for every chat sent through this method, so callers cannot set it
        // here.
        msg.IsLink = 0;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendRelationRecommendFriend()
    {
        var msg = new obretix_wwC_RELATION_RECOMMEND_FRIEND();
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendRelationSearchFriend(string name_)
    {
        var msg = new obretix_wwC_RELATION_FRIEND_SEARCH();
        msg.PlayerName = name_;
        NetworkManager.ClientHandle.Send(msg);
    }
}
