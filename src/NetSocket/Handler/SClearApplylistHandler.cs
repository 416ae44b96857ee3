/*
 * Decodes an obretix_wwS_CLEAR_APPLYLIST message whose fields action never reads; its arrival
 * makes the client ask the server for the team application list again.
 */
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SClearApplylistHandler : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_CLEAR_APPLYLIST _msg;


        public SClearApplylistHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_CLEAR_APPLYLIST();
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
            // Nothing is removed locally; only a new request for the list is sent.
            CServicesTeam.SendGetApplyList();
        }

    }
}
