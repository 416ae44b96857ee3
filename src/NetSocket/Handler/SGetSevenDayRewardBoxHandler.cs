/*
 * Decodes the seven-day reward-box message and forwards the whole message to the seven-day target
 * data; buildMessage replaces _msg on each call, action needs it to have run first, and
 * getMessageString returns an empty string beforehand.
 */
using Com.Message;
using Google.Protobuf;
namespace NetSocket.Handler
{
    public class SGetSevenDayRewardBoxHandler : IMessageHandler
    {
        private int _msg_id;
        obretix_wwS_GET_SEVENDAY_REWARDBOX _msg;

        public SGetSevenDayRewardBoxHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_GET_SEVENDAY_REWARDBOX();
            _msg.MergeFrom(inputStream);
        }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
            PadDataManager._sevendaytarget.GetSevenDayRewardBoxHandler(_msg);
        }
    }
}
