/*
 * Decodes the open-activity data message and forwards it unchanged to the activity data store;
 * action passes _msg straight on, so buildMessage must run first, and getMessageString yields an
 * empty string while nothing is decoded.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    class SGetOpenActDataHandler : IMessageHandler
    {
        private int _msg_id;
        obretix_wwS_GET_OPEN_ACT_DATA _msg;

        public SGetOpenActDataHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_GET_OPEN_ACT_DATA();
            _msg.MergeFrom(inputStream);
        }

        public string getMessageString()
        {
            if (_msg == null)
                return string.Empty;
            else
                return _msg.ToString();
        }

        public void action()
        {
            GameDataManager.newActivityData.OnGetOpenActData(_msg);
        }
    }
}
