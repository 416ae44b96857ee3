/*
 * Tracks whether the sale log has grown. HasLog is set when the new list is longer than the stored
 * LogNum. If the shop panel exists, it redraws the log and calls CheckRedPoint with 11.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class STradeMarketLogHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_TRADE_MARKET_LOG _msg;
        public STradeMarketLogHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_TRADE_MARKET_LOG();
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
            // LogNum only grows here: a list of 5 after a stored 3 sets LogNum 5 and HasLog true,
            // while a later list of 5 or fewer sets HasLog false.
            if (_msg.LogList.Count > PadDataManager._playerShopData.LogNum)
            {
                PadDataManager._playerShopData.LogNum = _msg.LogList.Count;
                PadDataManager._playerShopData.HasLog = true;
            }
            else
            {
                PadDataManager._playerShopData.HasLog = false;
            }
            if (GUIManager._Pad_PlayerShop != null)
            {
                GUIManager._Pad_PlayerShop.refreshSellLog_(_msg.LogList);
                GUIManager._Pad_PlayerShop.CheckRedPoint(11);
            }
        }
    }
}
