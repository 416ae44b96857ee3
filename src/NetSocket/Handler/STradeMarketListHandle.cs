/*
 * Hands the decoded market listing message whole to the shop data's OnGetTradeMarketInfo;
 * getMessageString returns an empty string before any decode.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class STradeMarketListHandle : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_TRADE_MARKET_LIST _msg;
        public STradeMarketListHandle() { }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_TRADE_MARKET_LIST();
            // A new message per decode keeps repeated fields from an earlier reply out of this
            // one.
            _msg.MergeFrom(cis);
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
            PadDataManager._playerShopData.OnGetTradeMarketInfo(_msg);
        }
    }
}
