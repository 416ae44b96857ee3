using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The chat room pad (GUIManager.chattingroomPanel): sends a line on a channel and keeps the lines
/// received, newest last. NoticeHorn is the horn notice the main screen hides when NoticeLeftTime
/// runs out. The main screen opens it (Pad_MainGUI.OnClickOpenChat); the line typed into input
/// goes to the world channel with Send, and lines shows the lines received.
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

    public UIInput input;
    public UILabel lines;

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
        if (lines != null)
        {
            lines.text = string.Join("\n", Messages.ConvertAll(m => string.IsNullOrEmpty(m.Name) ? m.Content : m.Name + ": " + m.Content));
        }
    }

    public void OnClickSend()
    {
        SendChatMessage(1, input.value);
        input.value = string.Empty;
    }

    public void OnClickClose()
    {
        ShowPad(false);
    }
}
