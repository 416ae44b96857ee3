/*
 * Decodes an obretix_wwS_REFRESH_TASK_STAR message and, in action, hands it to the mission data's
 * GetRefreshTaskStar; no field is read in this class.
 */
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SRefreshTaskStarHandler : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_REFRESH_TASK_STAR _msg;


        public SRefreshTaskStarHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_REFRESH_TASK_STAR();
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
            // Relies on buildMessage having stored _msg for this same message.
            PadDataManager._missionData.GetRefreshTaskStar(_msg);
        }
    }
}
