using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    /// <summary>
    /// The furnace started (6129): the whole message to the bag holder.
    /// </summary>
    public class SForgeStartHandler : IMessageHandler
    {
        private obretix_wwS_FORGE_START _msg;

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream input = new CodedInputStream(data);
            _msg = new obretix_wwS_FORGE_START();
            _msg.MergeFrom(input);
        }

        public void action()
        {
            PadDataManager._bagData.FurnaceOpenMsgReturn(_msg);
        }
    }
}
