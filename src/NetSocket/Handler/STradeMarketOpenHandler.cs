/*
 * Reports the result of opening a player shop by passing the message's Success value and Name to
 * the shop data's OnOpenShopReturnMsg, which interprets them.
 */
using Com.Message;
using Google.Protobuf;
using UnityEngine;

namespace NetSocket.Handler
{
    public class STradeMarketOpenHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_TRADE_MARKET_OPEN _msg;
        public STradeMarketOpenHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_TRADE_MARKET_OPEN();
            // Each decode fills a new message, so nothing from an earlier reply is merged in.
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
            PadDataManager._playerShopData.OnOpenShopReturnMsg(_msg.Success, _msg.Name);
        }
    }
}
