/*
 * Decodes the title data message and feeds the same message to two consumers in order: the
 * player's achievements are initialised first, then the role-info title data; buildMessage must
 * run before action, and getMessageString is empty until then.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SGetTitleDataHandler : IMessageHandler
    {
        private int _msg_id;
        obretix_wwS_GET_TITLE_DATA _msg;

        public SGetTitleDataHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_GET_TITLE_DATA();
            _msg.MergeFrom(inputStream);
        }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
            PlayerManager.Instance.InitAchives(_msg);
            PadDataManager._roleInfoData.OnGetTitleData(_msg);
        }
    }
}
