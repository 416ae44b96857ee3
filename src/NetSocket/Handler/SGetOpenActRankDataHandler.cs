/*
 * Decodes the open-activity ranking message and passes it whole to the activity data store;
 * buildMessage builds a fresh message on each call, and action relies on it having run, while
 * getMessageString gives an empty string before that.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SGetOpenActRankDataHandler : IMessageHandler
    {
        private int _msg_id;
        obretix_wwS_GET_OPEN_ACT_RANK_DATA _msg;

        public SGetOpenActRankDataHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_GET_OPEN_ACT_RANK_DATA();
            _msg.MergeFrom(inputStream);
        }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
            GameDataManager.newActivityData.OnGetOpenActRankData(_msg);
        }
    }
}
