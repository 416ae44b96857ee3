/*
 * Decodes an obretix_wwS_CAMP_ACT_OVER packet and hands the whole message to OnCampActOver on the
 * camp fight data. The work happens in action, which needs buildMessage to have run first.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SCampActOverHandler : Handler.IMessageHandler
    {
        private int _msg_id;

        private obretix_wwS_CAMP_ACT_OVER _msg;

        public SCampActOverHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream input = new CodedInputStream(data);
            // A fresh message on each call means MergeFrom fills only this packet's fields.
            _msg = new obretix_wwS_CAMP_ACT_OVER();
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
            PadDataManager._campfightData.OnCampActOver(_msg);
        }
    }
}
