/*
 * Hands a decoded market search result whole to the shop data's OnSearchItemMsgReturn, which
 * handles the results.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class STradeMarketSearchHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_TRADE_MARKET_SEARCH _msg;
        public STradeMarketSearchHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_TRADE_MARKET_SEARCH();
            // A fresh message per decode keeps results from a previous search out of this one.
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
            PadDataManager._playerShopData.OnSearchItemMsgReturn(_msg);
        }
    }
}
