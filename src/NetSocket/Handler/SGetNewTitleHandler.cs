/*
 * Decodes a new-title message and hands the whole message to the role-info data; each buildMessage
 * call replaces _msg, and getMessageString returns an empty string until a message has been
 * decoded.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SGetNewTitleHandler : IMessageHandler
    {
        private int _msg_id;
        obretix_wwS_GET_NEW_TITLE _msg;

        public SGetNewTitleHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_GET_NEW_TITLE();
            _msg.MergeFrom(inputStream);
        }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
            PadDataManager._roleInfoData.SetNewTitleData(_msg);
        }
    }
}
