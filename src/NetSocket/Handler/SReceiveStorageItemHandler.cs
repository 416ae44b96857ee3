/*
 * Forwards the server's reply about taking an item from the lottery storage to the lottery data.
 * buildMessage parses the bytes into _msg, and action then calls GetStorageItemResult with it.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SReceiveStorageItemHandler : IMessageHandler
    {
        private int _msg_id;
        private obretix_wwS_RECEIVE_LT_STORAGE_ITEM _msg;

        public SReceiveStorageItemHandler()
        {

        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream codedInputStream = new CodedInputStream(data);
            this._msg = new obretix_wwS_RECEIVE_LT_STORAGE_ITEM();
            // _msg is assigned before MergeFrom, so if malformed bytes make it throw, _msg already
            // holds the new instance.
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
            GameDataManager.lotteryData.GetStorageItemResult(_msg);
        }
    }
}
