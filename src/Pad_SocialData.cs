using System.Collections.Generic;
using Com.Message;

/// <summary>
/// The social pad's data (PadDataManager._socialData): the buddy lists by type (1 friends, 2 and
/// 3 the other two lists of the friend page, 5 friend applications, 8 recent chats), the last
/// search result, adding to and removing from the lists on the server, and the chat history
/// with each player, kept on disk by ChatDataSaver under the key "ownCid_otherCid".
/// </summary>
public class Pad_SocialData : PadData_base
{
    /// <summary>
    /// Set when the friend pad opened another pad and is to be shown again when that pad closes.
    /// </summary>
    public bool NeedReturnToFriendPanel;

    public List<msg_buddy> SearchMsg = new List<msg_buddy>();

    /// <summary>
    /// The relation type of each search result, in SearchMsg order.
    /// </summary>
    public List<int> SearchMsgType = new List<int>();

    private Dictionary<uint, List<msg_buddy>> buddyLists = new Dictionary<uint, List<msg_buddy>>();

    private ChatDataSaver chatSaver = new ChatDataSaver();

    /// <summary>
    /// The list of one type; never null (empty until the server fills it).
    /// </summary>
    public List<msg_buddy> getBuddyList(uint type)
    {
        List<msg_buddy> list;
        if (!buddyLists.TryGetValue(type, out list))
        {
            list = new List<msg_buddy>();
            buddyLists.Add(type, list);
        }
        return list;
    }

    public bool CheckIsFriend(uint playerId)
    {
        return FindBuddy(getBuddyList(1), playerId) != null;
    }

    /// <summary>
    /// Asks the server to put the player on a list (EM_ServicesBuddyOpType is the list type).
    /// </summary>
    public void add_buddy(uint playerId, uint type)
    {
        CServicesRelation.SendRelationAdd((int)type, (int)playerId);
    }

    /// <summary>
    /// Asks the server to take the player off a list of the friend page.
    /// </summary>
    public void rmv_buddy(uint playerId, uint type)
    {
        CServicesRelation.SendRelationDelete((int)type, (int)playerId);
    }

    /// <summary>
    /// Puts the player first in the recent chats (the entry already there is kept) with the
    /// given unread mark.
    /// </summary>
    public void UpdateCurrentList(uint playerId, bool red, msg_buddy buddy)
    {
        List<msg_buddy> list = getBuddyList(8);
        msg_buddy entry = FindBuddy(list, playerId);
        if (entry == null)
        {
            entry = buddy;
        }
        else
        {
            list.Remove(entry);
        }
        entry.red = red;
        list.Insert(0, entry);
        // The open social pad's recent chats follow (OnClickCurrentFirst reads their first row).
        if (GUIManager._Pad_SocialInfo != null)
        {
            GUIManager._Pad_SocialInfo.UpdateCurrentList();
        }
    }

    /// <summary>
    /// Clears the unread mark of one recent chat (-1: none) and tells whether any recent chat is
    /// still unread.
    /// </summary>
    public bool CheckCurrentList(int playerId)
    {
        return MarkAndCheck(getBuddyList(8), playerId, false);
    }

    /// <summary>
    /// Sets the mark of one application (-1: none) and tells whether any application is still
    /// unanswered.
    /// </summary>
    public bool CheckApplyList(int playerId, bool red = false)
    {
        return MarkAndCheck(getBuddyList(5), playerId, red);
    }

    public void RemoveApplyList(uint playerId)
    {
        List<msg_buddy> list = getBuddyList(5);
        msg_buddy entry = FindBuddy(list, playerId);
        if (entry != null)
        {
            list.Remove(entry);
        }
    }

    /// <summary>
    /// The social red dot: an unread chat or an unanswered application.
    /// </summary>
    public bool CheckFriendRed()
    {
        return CheckCurrentList(-1) || CheckApplyList(-1);
    }

    /// <summary>
    /// The saved chat with one player; an empty history when there is none.
    /// </summary>
    public SaveChatData GetChatData(string key)
    {
        return chatSaver.Load(key);
    }

    public void DeleteChatData(string key)
    {
        chatSaver.DeleteFile(key);
    }

    /// <summary>
    /// The whole relation list: each player goes on the list of its type, and those marked as a
    /// contact also on the recent chats.
    /// </summary>
    public void OnGetAllFriends(obretix_wwS_RELATION_GET_LIST msg)
    {
        buddyLists.Clear();
        for (int i = 0; i < msg.MsgList.Count; i++)
        {
            obretix_wwPlayerRelationMsg relation = msg.MsgList[i];
            msg_buddy buddy = ToBuddy(relation);
            getBuddyList((uint)relation.Type).Add(buddy);
            if (relation.Contact == 1)
            {
                getBuddyList(8).Add(ToBuddy(relation));
            }
        }
        RefreshPad();
    }

    /// <summary>
    /// Players put on a list (or moved to another): each leaves the lists of the friend page and
    /// the applications, and goes on the list of its type.
    /// </summary>
    public void OnAddFriends(obretix_wwS_RELATION_SYN_ADD msg)
    {
        for (int i = 0; i < msg.PlayerRelationList.Count; i++)
        {
            obretix_wwPlayerRelationMsg relation = msg.PlayerRelationList[i];
            msg_buddy buddy = ToBuddy(relation);
            RemoveFrom(1, buddy.fcid);
            RemoveFrom(2, buddy.fcid);
            RemoveFrom(3, buddy.fcid);
            RemoveFrom(5, buddy.fcid);
            getBuddyList((uint)relation.Type).Add(buddy);
        }
        RefreshPad();
    }

    /// <summary>
    /// Another player added this one as a friend: an unanswered application.
    /// </summary>
    public void OnOtherAddMe(obretix_wwS_RELATION_NOTICE_ADD msg)
    {
        msg_buddy buddy = ToBuddy(msg.PlayerMsg, 5, 1);
        RemoveFrom(5, buddy.fcid);
        buddy.red = true;
        getBuddyList(5).Insert(0, buddy);
        RefreshPad();
    }

    public void OnRelationDelete(obretix_wwS_RELATION_DELETE msg)
    {
        RemoveFrom((uint)msg.Type, (uint)msg.PlayerID);
        RefreshPad();
    }

    public void DeleteContact(obretix_wwS_DELETE_CONTACT msg)
    {
        RemoveFrom(8, (uint)msg.PlayerID);
        RefreshPad();
    }

    /// <summary>
    /// Recommended players are shown as a search result, none of them a friend.
    /// </summary>
    public void OnGetRecommendFriend(obretix_wwS_RELATION_RECOMMEND_FRIEND msg)
    {
        SearchMsg = new List<msg_buddy>();
        SearchMsgType = new List<int>();
        for (int i = 0; i < msg.PlayerMsgList.Count; i++)
        {
            SearchMsg.Add(ToBuddy(msg.PlayerMsgList[i], 0, 1));
            SearchMsgType.Add(0);
        }
        ShowSearch();
    }

    public void SearchFriendsList(obretix_wwS_RELATION_FRIEND_SEARCH msg)
    {
        SearchMsg = new List<msg_buddy>();
        SearchMsgType = new List<int>();
        for (int i = 0; i < msg.PlayerMsg.Count; i++)
        {
            int type = i < msg.Type.Count ? msg.Type[i] : 0;
            SearchMsg.Add(ToBuddy(msg.PlayerMsg[i], (uint)type, 1));
            SearchMsgType.Add(type);
        }
        ShowSearch();
    }

    /// <summary>
    /// Accepts every application: the players are asked to be added at once and leave the list.
    /// </summary>
    public void AgreeAllAsk()
    {
        List<msg_buddy> list = getBuddyList(5);
        if (list.Count == 0)
        {
            return;
        }
        List<int> ids = new List<int>();
        for (int i = 0; i < list.Count; i++)
        {
            ids.Add((int)list[i].fcid);
        }
        CServicesRelation.SendRelationAddBatch(ids);
        list.Clear();
        RefreshPad();
    }

    public void RefuseAllAsk()
    {
        CServicesRelation.SendRelationRefuseBatch();
        getBuddyList(5).Clear();
        RefreshPad();
    }

    public void SendTalkMsg(string content, int playerId)
    {
        CServicesRelation.SendFriendChat(content, playerId);
    }

    /// <summary>
    /// A private chat line, sent or received: saved to the history with the other player, who
    /// goes first in the recent chats (unread unless the line is the player's own or that chat is
    /// open), and shown at once when that chat is open.
    /// </summary>
    public void SaveChatData(obretix_wwS_RELATION_CHAT msg)
    {
        uint self = PlayerManager.characterInfo.cid;
        bool mine = (uint)msg.SendPlayerID == self;
        int other = mine ? msg.ReceivePlayerID : msg.SendPlayerID;
        TalkData td = new TalkData();
        td.isMyTalk = mine;
        td.time = (int)(NetSocket.Connection.cur_server_tm / 1000);
        td.content = msg.Content;
        chatSaver.Save(self + "_" + other, td);

        Pad_SocialInfo pad = GUIManager._Pad_SocialInfo;
        bool open = pad != null && pad.IsShow() && pad.CurrentTalkCid == other;
        msg_buddy buddy = msg.PlayerMsg != null && msg.PlayerMsg.PlayerID == other ? ToBuddy(msg.PlayerMsg, 0, (uint)msg.Online) : FindBuddy(getBuddyList(1), (uint)other);
        if (buddy == null)
        {
            buddy = new msg_buddy();
            buddy.fcid = (uint)other;
        }
        UpdateCurrentList((uint)other, !mine && !open, buddy);
        if (open)
        {
            pad.AddChatPad(td);
        }
        RefreshPad();
    }

    /// <summary>
    /// Opens the chat with a player who is not on any list (asked for with C_SELECT_BASE_PLAYER,
    /// from 101).
    /// </summary>
    public void OpenStrangerChatByID(obretix_wwBasePlayerMsg player)
    {
        OpenChat(ToBuddy(player, 0, 1));
    }

    /// <summary>
    /// The operate pad's buttons for a player: chat, look, invite to the team, and add or remove
    /// as a friend.
    /// </summary>
    public List<OperateData> GetOperateData(msg_buddy buddy, bool isFriend)
    {
        List<OperateData> list = new List<OperateData>();
        AddOperate(list, buddy, "发送消息", () => { OpenChat(buddy); });
        AddOperate(list, buddy, "查看信息", () => { CServicesPlayer.SendShowPlayerInfo((int)buddy.fcid, 1, 1); });
        AddOperate(list, buddy, "邀请组队", () => { CServicesTeam.SendInviteJoinTeam((int)buddy.fcid); });
        if (isFriend)
        {
            AddOperate(list, buddy, "删除好友", () => { rmv_buddy(buddy.fcid, 1); });
        }
        else
        {
            AddOperate(list, buddy, "添加好友", () => { CServicesRelation.SendRelationAddFriend(buddy.name); });
        }
        return list;
    }

    /// <summary>
    /// The second operate pad (recent chats and the second friend list): the same buttons less
    /// the chat, which is open already.
    /// </summary>
    public List<OperateData> GetOperateData2(msg_buddy buddy, bool isFriend)
    {
        List<OperateData> list = GetOperateData(buddy, isFriend);
        list.RemoveAt(0);
        for (int i = 0; i < list.Count; i++)
        {
            list[i].typeIndex = (uint)i;
        }
        return list;
    }

    private void AddOperate(List<OperateData> list, msg_buddy buddy, string label, System.Action action)
    {
        OperateData data = new OperateData();
        data.BtnLab = label;
        data.DoAction = action;
        data.Buddy = buddy;
        data.typeIndex = (uint)list.Count;
        list.Add(data);
    }

    /// <summary>
    /// Opens the chat with a player, first in the recent chats; the social pad is loaded when it
    /// is not yet.
    /// </summary>
    private void OpenChat(msg_buddy buddy)
    {
        if (GUIManager._Pad_SocialInfo == null)
        {
            GUIManager.MainGUIPanel.ShowPad_SocialInfo();
            UpdateCurrentList(buddy.fcid, false, buddy);
            GUIManager._Pad_SocialInfo.OnClickCurrentFirst();
        }
        else
        {
            UpdateCurrentList(buddy.fcid, false, buddy);
            GUIManager._Pad_SocialInfo.SelectFriendAndChat(buddy.thisTrs, buddy);
        }
    }

    /// <summary>
    /// The open social pad shows its current page again, and the main screen its red dot.
    /// </summary>
    private void RefreshPad()
    {
        Pad_SocialInfo pad = GUIManager._Pad_SocialInfo;
        if (pad != null && pad.IsShow())
        {
            pad.UpdateFriendData(pad.CurrentIndex);
            pad.CurrentRed.SetActive(CheckCurrentList(-1));
            pad.AddFriendRed.SetActive(CheckApplyList(-1));
        }
        if (GUIManager.MainGUIPanel != null)
        {
            GUIManager.MainGUIPanel.CheckSocialRedPoint();
        }
    }

    private void ShowSearch()
    {
        if (GUIManager._Pad_SocialInfo != null && GUIManager._Pad_SocialInfo.IsShow())
        {
            GUIManager._Pad_SocialInfo.ShowSearchList();
        }
    }

    private void RemoveFrom(uint type, uint playerId)
    {
        List<msg_buddy> list = getBuddyList(type);
        msg_buddy entry = FindBuddy(list, playerId);
        if (entry != null)
        {
            list.Remove(entry);
        }
    }

    private static msg_buddy ToBuddy(obretix_wwPlayerRelationMsg relation)
    {
        msg_buddy buddy = ToBuddy(relation.PlayerMsg, (uint)relation.Type, (uint)relation.Online);
        buddy.sex = (uint)relation.Gender;
        return buddy;
    }

    private static msg_buddy ToBuddy(obretix_wwBasePlayerMsg player, uint type, uint online)
    {
        msg_buddy buddy = new msg_buddy();
        if (player != null)
        {
            buddy.fcid = (uint)player.PlayerID;
            buddy.name = player.Name;
            buddy.lvl = (uint)player.Level;
            buddy.carr = (uint)player.Career;
            buddy.sex = (uint)player.Gender;
            buddy.camp = (uint)player.Camp;
            buddy.TeamNum = player.TeamNum;
            buddy.Power = player.Combat;
        }
        buddy.type = type;
        buddy.online = online;
        buddy.timeStamp = (int)(NetSocket.Connection.cur_server_tm / 1000);
        return buddy;
    }

    private static msg_buddy FindBuddy(List<msg_buddy> list, uint playerId)
    {
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].fcid == playerId)
            {
                return list[i];
            }
        }
        return null;
    }

    private static bool MarkAndCheck(List<msg_buddy> list, int playerId, bool red)
    {
        bool any = false;
        for (int i = 0; i < list.Count; i++)
        {
            if (playerId != -1 && list[i].fcid == (uint)playerId)
            {
                list[i].red = red;
            }
            any |= list[i].red;
        }
        return any;
    }
}
