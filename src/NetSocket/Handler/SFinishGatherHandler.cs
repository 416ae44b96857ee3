/*
 * Decodes an obretix_wwS_FINISH_GATHER message and, without reading its fields, sets the main
 * panel's IsFinishGather flag to true.
 */
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SFinishGatherHandler : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_FINISH_GATHER _msg;


        public SFinishGatherHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_FINISH_GATHER();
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
            // The flag is set on every receipt, whatever the message holds.
            GUIManager.MainGUIPanel.IsFinishGather = true;
        }

    }
}
