/*
 * Decodes a lost-title notice and passes only its title id to the role-info data; buildMessage
 * replaces _msg on each call and must run before action, and getMessageString is empty until a
 * message is decoded.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SLoseTitleHandler : IMessageHandler
    {
        private int _msg_id;
        obretix_wwS_LOSE_TITLE _msg;

        public SLoseTitleHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_LOSE_TITLE();
            _msg.MergeFrom(inputStream);
        }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
            PadDataManager._roleInfoData.OnLoseTitle(_msg.TitleID);
        }
    }
}
