/*
 * Decodes an open-activity reward receipt and hands the whole message to the activity data store;
 * buildMessage replaces _msg on each call and must precede action, and getMessageString returns an
 * empty string before any decode.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SReceiveOpenActRewardHandler : IMessageHandler
    {
        private int _msg_id;
        obretix_wwS_RECEIVE_OPEN_ACT_REWARD _msg;

        public SReceiveOpenActRewardHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_RECEIVE_OPEN_ACT_REWARD();
            _msg.MergeFrom(inputStream);
        }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
            GameDataManager.newActivityData.OnReceiveOpenActReward(_msg);
        }
    }
}
