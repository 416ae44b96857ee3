/*
 * Forwards the server's reply to a delete-mail-by-IDs request to the mail data. buildMessage
 * parses the bytes into _msg, and action, called afterwards, hands the whole message to
 * WhenDelInboxMailSuccess.
 */
using Com.Message;
using Google.Protobuf;
using UnityEngine;

namespace NetSocket.Handler
{
    public class SDelMailByIdHandler : IMessageHandler
    {
        private int _msg_id;
        private obretix_wwS_DELETE_MAIL_BY_IDS _msg;

        public SDelMailByIdHandler() { }

        public void action()
        {
            GameDataManager.mailData.WhenDelInboxMailSuccess(this._msg);
        }

        public void buildMessage(byte[] data, int messageId)
        {
            // A new message is built on each call, so nothing from an earlier parse carries over.
            this._msg_id = messageId;
            CodedInputStream codedInputStream = new CodedInputStream(data);
            this._msg = new obretix_wwS_DELETE_MAIL_BY_IDS();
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
