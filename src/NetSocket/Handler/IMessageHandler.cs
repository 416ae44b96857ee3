namespace NetSocket.Handler
{
    /// <summary>
    /// One received server message: buildMessage parses the protobuf body, action applies it on
    /// the main thread.
    /// </summary>
    public interface IMessageHandler
    {
        void buildMessage(byte[] data, int messageId);

        void action();
    }
}
