/*
 * Removes a listing from MyShopList by TradeID, then rebuilds the shop item data through
 * initShopItemData.
 */
using System.Collections.Generic;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class STradeMarketGetBackHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_TRADE_MARKET_GET_BACK _msg;
        public STradeMarketGetBackHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_TRADE_MARKET_GET_BACK();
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
            // An unknown TradeID skips the removal, but the rebuild below still runs.
            if (PadDataManager._playerShopData.MyShopList.ContainsKey(_msg.TradeID))
            {
                PadDataManager._playerShopData.MyShopList.Remove(_msg.TradeID);
            }
            // The rebuild comes after the removal, so the item data no longer includes the removed
            // entry.
            PadDataManager._playerShopData.initShopItemData();
        }
    }
}
