/*
 * Decodes the mechanical armor refit info list and hands the whole message to the mechanical armor
 * data; buildMessage replaces _msg on each call and must precede action, and getMessageString
 * returns an empty string before any decode.
 */
using Com.Message;
using Google.Protobuf;
namespace NetSocket.Handler
{
    public class SMsRefitGetInfoListHandler : IMessageHandler
    {
        private int _msg_id;
        obretix_wwS_GET_JIJIA_MODIFY_INFO _msg;

        public SMsRefitGetInfoListHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_GET_JIJIA_MODIFY_INFO();
            _msg.MergeFrom(inputStream);
        }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
            PadDataManager._mechanicalArmorData.MsRefitGetInfoListMsgReturn(_msg);
        }
    }
}
