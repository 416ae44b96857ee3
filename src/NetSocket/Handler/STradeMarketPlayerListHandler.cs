/*
 * Passes the player's current listings to the shop data's initMyNowOnSellData, together with their
 * count taken from the same repeated field.
 */
using Com.Message;
using Google.Protobuf;
using System;

namespace NetSocket.Handler
{
    public class STradeMarketPlayerListHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_TRADE_MARKET_PLAYER_LIST _msg;
        public STradeMarketPlayerListHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_TRADE_MARKET_PLAYER_LIST();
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
            // The count is the field's Count cast to uint, so three listings are passed with 3 and
            // an empty field with 0.
            PadDataManager._playerShopData.initMyNowOnSellData(_msg.obretix_wwTradeMarketMsg, (uint)_msg.obretix_wwTradeMarketMsg.Count);
        }
    }
}
