/*
 * Decodes an obretix_wwS_DELETE_TASK message and forwards it in action to the mission data's
 * OnDeleteMis; this class reads none of its fields itself.
 */
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SGetDeleteTaskHandler : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_DELETE_TASK _msg;


        public SGetDeleteTaskHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_DELETE_TASK();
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
            // Needs buildMessage to have run first, or _msg is still unset.
            PadDataManager._missionData.OnDeleteMis(_msg);
        }


    }
}
