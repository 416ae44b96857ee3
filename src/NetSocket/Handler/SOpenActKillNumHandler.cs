/*
 * Decodes an open-activity kill count and passes its reward id and kill number to the activity
 * data store; buildMessage replaces _msg on each call and must run before action, and
 * getMessageString is empty until a decode.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SOpenActKillNumHandler : IMessageHandler
    {
        private int _msg_id;
        obretix_wwS_OPEN_ACT_KILL_NUM _msg;

        public SOpenActKillNumHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_OPEN_ACT_KILL_NUM();
            _msg.MergeFrom(inputStream);
        }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
            GameDataManager.newActivityData.OnOpenActKillNum(_msg.RewardID, _msg.KillNum);
        }
    }
}
