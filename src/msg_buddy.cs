using UnityEngine;

/// <summary>
/// One player in the social lists (friends, recent chats, applications, search results) and in
/// the operate pad. type is 1 for a friend and 0 otherwise; online 0 greys the head icon; red
/// marks unread chat.
/// </summary>
public class msg_buddy
{
    public uint fcid;

    public string name;

    public uint lvl;

    public uint carr;

    public uint sex;

    public uint camp;

    public uint online;

    public uint type;

    /// <summary>
    /// Server time in seconds when the entry was made.
    /// </summary>
    public int timeStamp;

    public int TeamNum;

    public int Power;

    public bool red;

    /// <summary>
    /// The list row showing this player, where the chat selection is placed; null for a player
    /// shown from outside the social pad.
    /// </summary>
    public Transform thisTrs;
}
