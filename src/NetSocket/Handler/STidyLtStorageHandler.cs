/*
 * Passes the server's reply about tidying the lottery storage to the lottery data. buildMessage
 * decodes the bytes into _msg, and action forwards it to TidyStorageResult.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class STidyLtStorageHandler : IMessageHandler
    {
        private int _msg_id;
        private obretix_wwS_TIDY_LT_STORAGE _msg;

        public STidyLtStorageHandler()
        {

        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream codedInputStream = new CodedInputStream(data);
            this._msg = new obretix_wwS_TIDY_LT_STORAGE();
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
            // _msg is null until buildMessage runs, so this must follow it.
            GameDataManager.lotteryData.TidyStorageResult(_msg);
        }
    }
}
