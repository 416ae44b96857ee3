using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    /// <summary>
    /// The furnace reward was taken (6131): the crucible's new state to the bag holder.
    /// </summary>
    public class SForgeGetRewardHandler : IMessageHandler
    {
        private obretix_wwS_GET_FORGE_REWARD _msg;

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream input = new CodedInputStream(data);
            _msg = new obretix_wwS_GET_FORGE_REWARD();
            _msg.MergeFrom(input);
        }

        public void action()
        {
            PadDataManager._bagData.GetRewardMsgReturn(_msg.CrucibleState);
        }
    }
}
