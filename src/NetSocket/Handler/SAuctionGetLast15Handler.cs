/*
 * Decodes the raw bytes into _msg with protobuf's MergeFrom in buildMessage; action then hands
 * that whole message to the boss data's InitHistoryAuctionData, so action must run after
 * buildMessage.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    /// <summary>
    /// The last 15 sales (3044): they replace the auction history.
    /// </summary>
    public class SAuctionGetLast15Handler : IMessageHandler
    {
        private obretix_wwS_AUCTION_GET_LAST15 _msg;

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream input = new CodedInputStream(data);
            _msg = new obretix_wwS_AUCTION_GET_LAST15();
            _msg.MergeFrom(input);
        }

        public void action()
        {
            PadDataManager._bossData.InitHistoryAuctionData(_msg);
        }
    }
}
