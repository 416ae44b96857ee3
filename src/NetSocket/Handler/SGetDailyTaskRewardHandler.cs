/*
 * Decodes an obretix_wwS_GET_DAILYTASK_REWARD message and, in action, passes it unchanged to the
 * mission data's GetDailyTaskReward; this class does nothing else with it.
 */
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SGetDailyTaskRewardHandler : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_GET_DAILYTASK_REWARD _msg;


        public SGetDailyTaskRewardHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_GET_DAILYTASK_REWARD();
            // MergeFrom reads the whole byte array as one message.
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
            PadDataManager._missionData.GetDailyTaskReward(_msg);
        }

    }
}
