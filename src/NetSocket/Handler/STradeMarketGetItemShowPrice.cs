/*
 * Delivers an item's displayed market price: the message's ItemID and ItemPrice go to the shop
 * data's OnGetItemShowPriceMsgReturn.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class STradeMarketGetItemShowPrice : IMessageHandler
    {
        int _msg_id;
        S_TRADE_MARKET_GET_ITEMPRICE _msg;
        public STradeMarketGetItemShowPrice() { }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream cis = new CodedInputStream(data);
            // Each decode fills a fresh S_TRADE_MARKET_GET_ITEMPRICE, so an earlier reply cannot
            // merge into this one.
            _msg = new S_TRADE_MARKET_GET_ITEMPRICE();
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
            PadDataManager._playerShopData.OnGetItemShowPriceMsgReturn(_msg.ItemID, _msg.ItemPrice); 
        }
    }
}
