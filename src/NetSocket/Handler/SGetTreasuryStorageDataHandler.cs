/*
 * Delivers the server's treasury storage data to the lottery data. buildMessage parses the bytes
 * into a new message, and action then passes it unchanged to StorageDataResult.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SGetTreasuryStorageDataHandler : IMessageHandler
    {
        private int _msg_id;
        private obretix_wwS_GET_TREASURY_STORAGE_DATA _msg;

        public SGetTreasuryStorageDataHandler()
        {

        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream codedInputStream = new CodedInputStream(data);
            this._msg = new obretix_wwS_GET_TREASURY_STORAGE_DATA();
            this._msg.MergeFrom(codedInputStream);
        }

        public string getMessageString()
        {
            if (this._msg == null)
            {
                // Before any parse there is no message, so the string form is empty rather than a
                // null dereference.
                return string.Empty;
            }
            return this._msg.ToString();
        }

        public void action()
        {
            GameDataManager.lotteryData.StorageDataResult(_msg);
        }
    }
}
