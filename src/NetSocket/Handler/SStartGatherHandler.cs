/*
 * Decodes an obretix_wwS_START_GATHER message and passes it unchanged to the mission data's
 * StartGather once action is called, after buildMessage.
 */
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SStartGatherHandler : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_START_GATHER _msg;


        public SStartGatherHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_START_GATHER();
            // MergeFrom into a new instance, so each decoded message stands alone.
            _msg.MergeFrom(input);
        }

        public string getMessageString()
        {
            if (_msg == null)
            {
                return string.Empty;
            }
            return _msg.ToString();
        }

        public void action()
        {
            PadDataManager._missionData.StartGather(_msg);
        }

    }
}
