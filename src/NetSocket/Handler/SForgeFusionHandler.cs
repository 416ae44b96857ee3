using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    /// <summary>
    /// A fusion's reward and the furnace's use count (6127), to the bag holder.
    /// </summary>
    public class SForgeFusionHandler : IMessageHandler
    {
        private obretix_wwS_FORGE_FUSION _msg;

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream input = new CodedInputStream(data);
            _msg = new obretix_wwS_FORGE_FUSION();
            _msg.MergeFrom(input);
        }

        public void action()
        {
            PadDataManager._bagData.FurnaceFusionMsgReturn(_msg.RewardID, _msg.RewardNum, _msg.ForgeNum);
        }
    }
}
