/*
 * Hands the server's lucky treasury log reply to the lottery data. buildMessage parses the bytes
 * into _msg, then action passes the whole message to StorageLogResult.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SGetLuckyTreasuryLogHandler : IMessageHandler
    {
        private int _msg_id;
        private obretix_wwS_GET_LUCKY_TREASURY_LOG _msg;

        public SGetLuckyTreasuryLogHandler()
        {

        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream codedInputStream = new CodedInputStream(data);
            this._msg = new obretix_wwS_GET_LUCKY_TREASURY_LOG();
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
            // action relies on buildMessage having run, since _msg stays null until then.
            GameDataManager.lotteryData.StorageLogResult(_msg);
        }
    }
}
