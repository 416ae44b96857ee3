/*
 * Passes a lucky treasury lottery result to the lottery data. buildMessage decodes the bytes into
 * _msg, and action, run after it, forwards the message to LotteryResult.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SLuckyTreasuryLotteryHandler : IMessageHandler
    {
        private int _msg_id;
        private obretix_wwS_LUCKY_TREASURY_LOTTERY _msg;

        public SLuckyTreasuryLotteryHandler()
        {

        }

        public void buildMessage(byte[] data, int messageId)
        {
            // The ID is kept alongside the parsed message, and each call replaces both fields.
            this._msg_id = messageId;
            CodedInputStream codedInputStream = new CodedInputStream(data);
            this._msg = new obretix_wwS_LUCKY_TREASURY_LOTTERY();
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
            GameDataManager.lotteryData.LotteryResult(_msg);
        }
    }
}
