using Com.Message;

/// <summary>
/// One line of the chat room (GUIManager.chattingroomPanel): a player's line as the server sends
/// it (S_SEND_CHAT), or a system notice (no sender).
/// </summary>
public class ChatMessage
{
    public string Name = string.Empty;

    public bool IsLink;

    public string Content;

    public int Level;

    public int Carr;

    public int Sex;

    public ChatMessage(obretix_wwS_SEND_CHAT msg)
    {
        Name = msg.PlayerName;
        IsLink = msg.IsLink == 1;
        Content = msg.Content;
        Level = msg.PlayerLevel;
        Carr = msg.Carr;
        Sex = msg.Sex;
    }

    public ChatMessage(string notice)
    {
        Content = notice;
    }
}
