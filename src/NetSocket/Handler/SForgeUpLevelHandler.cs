/*
 * Decodes the furnace level-up message in buildMessage, then action passes its level and
 * experience to the bag data holder.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    /// <summary>
    /// The furnace's new level and experience (6121), to the bag holder.
    /// </summary>
    public class SForgeUpLevelHandler : IMessageHandler
    {
        private obretix_wwS_FORGE_UPLEVEL _msg;

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream input = new CodedInputStream(data);
            _msg = new obretix_wwS_FORGE_UPLEVEL();
            _msg.MergeFrom(input);
        }

        public void action()
        {
            // Needs buildMessage to have run first, since _msg is null until then.
            PadDataManager._bagData.FurnaceUpLevelMsgReturn(_msg.ForgeLevel, _msg.ForgeExp);
        }
    }
}
