/*
 * Passes the server's inbox page list to the mail data. buildMessage parses the bytes into _msg,
 * and action, which needs that parse first, forwards the message to WhenGetInboxPageList.
 */
using Com.Message;
using Google.Protobuf;
using UnityEngine;

namespace NetSocket.Handler
{
    public class SGetInboxPageHandler : IMessageHandler
    {
        private int _msg_id;
        private obretix_wwS_GET_INBOX_PAGE_LIST _msg;

        public SGetInboxPageHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream codedInputStream = new CodedInputStream(data);
            this._msg = new obretix_wwS_GET_INBOX_PAGE_LIST();

            // MergeFrom reads to the end of the stream, and malformed bytes make the protobuf
            // library throw here.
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

        public void action()
        {
            GameDataManager.mailData.WhenGetInboxPageList(this._msg);
        }
    }
}
