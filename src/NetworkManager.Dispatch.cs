using NetSocket.Handler;

public partial class NetworkManager
{
    /// <summary>
    /// Each queued frame, oldest first, goes to the handler registered for its id, which runs at
    /// once, as on Unity's main thread. A frame with no handler was logged by MessageHandler and
    /// is skipped. An error in answer to a reconnection offers the way back to the login screen.
    /// </summary>
    partial void DispatchMessages()
    {
        MsgProcesser msg;
        while ((msg = NextMessage()) != null)
        {
            IMessageHandler handler = NetSocket.MessageHandler.Handler(msg.data, msg.id);
            if (handler != null)
            {
                handler.action();
                // The server refused the reconnection (it knows the player no more): the HUD's
                // dialog leads back to the login screen.
                if (IsReConencting && msg.id == MessageIds["obretix_wwS_EXCEPTION_MSG"] && GUIManager.MainGUIPanel != null)
                {
                    IsReConencting = false;
                    GUIManager.MainGUIPanel.ShowTips();
                }
            }
        }
    }
}
