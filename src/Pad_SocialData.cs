using System.Collections.Generic;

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
