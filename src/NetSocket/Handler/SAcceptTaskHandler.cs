/*
 * Decodes an obretix_wwS_ACCEPT_TASK message in buildMessage and, once action runs, forwards it
 * unchanged to the mission data's GetAcceptTask; action relies on buildMessage having set _msg
 * first.
 */
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SAcceptTaskHandler : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_ACCEPT_TASK _msg;


        public SAcceptTaskHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_ACCEPT_TASK();
            _msg.MergeFrom(input);
        }

        public string getMessageString()
        {
            // Until buildMessage has run there is no message, and the text form is an empty
            // string.
            if (_msg == null)
            {
                return string.Empty;
            }
            return _msg.ToString();
        }

        public void action()
        {
            PadDataManager._missionData.GetAcceptTask(_msg);

        }

    }
}
