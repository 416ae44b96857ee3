using NetSocket.Handler;

public partial class NetworkManager
{
    /// <summary>
    /// Each queued frame, oldest first, goes to the handler registered for its id, which runs at
    /// once, as on Unity's main thread. A frame with no handler was logged by MessageHandler and
    /// is skipped.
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
            }
        }
    }
}
