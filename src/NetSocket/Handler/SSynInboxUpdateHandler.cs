/*
 * Forwards a server inbox update to the mail data. buildMessage parses the bytes into _msg, and
 * action, called after it, passes the message to WhenUpdateMail.
 */
using Com.Message;
using Google.Protobuf;
using UnityEngine;


namespace NetSocket.Handler
{
    public class SSynInboxUpdateHandler : IMessageHandler
    {
        private int _msg_id;
        private obretix_wwS_SYN_INBOX_UPDATE _msg;

        public SSynInboxUpdateHandler() { }

        public void action()
        {
            GameDataManager.mailData.WhenUpdateMail(this._msg);
        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream codedInputStream = new CodedInputStream(data);
            this._msg = new obretix_wwS_SYN_INBOX_UPDATE();
            // _msg is assigned before MergeFrom, so a failed parse still leaves _msg set to the
            // new instance.
            this._msg.MergeFrom(codedInputStream);
        }

        public string getMessageString()
        {
            if (this._msg == null)
            {
                return string.Empty;
            }
            return this._msg.ToString();
        }
    }
}
