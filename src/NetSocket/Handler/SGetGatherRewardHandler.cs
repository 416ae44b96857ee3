/*
 * Decodes the bytes as an obretix_wwS_START_GATHER_MONSTER message and, in action, sets both
 * IsFinishGather and IsCollectMissionDone on the main panel to true, without reading the message's
 * fields.
 */
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SGetGatherRewardHandler : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_START_GATHER_MONSTER _msg;


        public SGetGatherRewardHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_START_GATHER_MONSTER();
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
            // Both flags are set on each receipt, IsFinishGather first.
            GUIManager.MainGUIPanel.IsFinishGather = true;
            GUIManager.MainGUIPanel.IsCollectMissionDone = true;

        }

    }
}
