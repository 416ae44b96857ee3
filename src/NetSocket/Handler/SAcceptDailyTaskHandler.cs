/*
 * Decodes the server's obretix_wwS_ACCEPT_DAILY_TASK reply from raw bytes in buildMessage, then in
 * action passes the whole message to the mission data's GetAcceptDailyTask; buildMessage must run
 * before action, since action reads _msg.
 */
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SAcceptDailyTaskHandler : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_ACCEPT_DAILY_TASK _msg;


        public SAcceptDailyTaskHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_ACCEPT_DAILY_TASK();
            // MergeFrom fills a freshly created message, so nothing from an earlier call carries
            // over.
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
            PadDataManager._missionData.GetAcceptDailyTask(_msg);

        }

    }
}
