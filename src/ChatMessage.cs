using Com.Message;

/// <summary>
/// One line of the chat room (GUIManager.chattingroomPanel): a player's line as the server sends
/// it (S_SEND_CHAT), or a system notice (no sender).
/// </summary>
public class ChatMessage
{
    public string Name = string.Empty;

    public string Content;

    public int Carr;

    public ChatMessage(obretix_wwS_SEND_CHAT msg)
    {
        Name = msg.PlayerName;
        Content = msg.Content;
        Carr = msg.Carr;
    }

    public ChatMessage(string notice)
    {
        Content = notice;
    }
}
