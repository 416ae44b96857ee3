using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The chat room pad (GUIManager.chattingroomPanel): sends a line on a channel and keeps the lines
/// received, newest last. NoticeHorn is the horn notice the main screen hides when NoticeLeftTime
/// runs out.
/// </summary>
public class ChatRoom : PadBase
{
    /// <summary>
    /// Lines kept; the oldest go first.
    /// </summary>
    public const int MaxMessages = 50;

    public GameObject NoticeHorn;

    /// <summary>
    /// Seconds the horn notice still shows.
    /// </summary>
    public float NoticeLeftTime;

    public List<ChatMessage> Messages = new List<ChatMessage>();

    /// <summary>
    /// Sends a line on a channel; an empty line is not sent. With shield, the word filter of the
    /// language table replaces the words it bans first (a line with a link is sent as written).
    /// </summary>
    public void SendChatMessage(int chatType, string content, int isLink = 0, bool shield = true)
    {
        if (string.IsNullOrEmpty(content) || content.Trim().Length == 0)
        {
            return;
        }
        if (shield)
        {
            content = SystemManager.database.ShieldString(content);
        }
        CServicesChat.SendChat(chatType, content, 0, isLink);
    }

    public void OnGetNewChatMessage(ChatMessage message)
    {
        Messages.Add(message);
        if (Messages.Count > MaxMessages)
        {
            Messages.RemoveAt(0);
        }
    }
}
