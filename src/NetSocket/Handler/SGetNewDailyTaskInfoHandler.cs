/*
 * Decodes an obretix_wwS_GET_NEW_DAILYTASK_INFO message and passes it unchanged to the mission
 * data's GetNewDailyTaskInfo when action runs; buildMessage has to come first.
 */
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SGetNewDailyTaskInfoHandler : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_GET_NEW_DAILYTASK_INFO _msg;


        public SGetNewDailyTaskInfoHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_GET_NEW_DAILYTASK_INFO();
            // A fresh message object per call means fields of an earlier notice never merge into
            // this one.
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
            PadDataManager._missionData.GetNewDailyTaskInfo(_msg);
        }

    }
}
