/*
 * Reports a completed market purchase by passing the message's TradeID and a fixed 0 to the shop
 * data's OnBuyMsgReturn.
 */
using Com.Message;
using Google.Protobuf;
using UnityEngine;

namespace NetSocket.Handler
{
    public class STradeMarketBuyHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_TRADE_MARKET_BUY _msg;
        public STradeMarketBuyHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_TRADE_MARKET_BUY();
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
            // The second argument is always 0 here, and no other field of the message is passed
            // on.
            PadDataManager._playerShopData.OnBuyMsgReturn(_msg.TradeID,0);
        }
    }
}
