/*
 * Passes the sale update carried in UpdateMsg to the shop data's UpdataPlayerSellData, then calls
 * the main panel's CheckRedPoint with 11.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SSynTradeMarketUpdateHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_SYN_TRADE_MARKET_UPDATE _msg;
        public SSynTradeMarketUpdateHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_SYN_TRADE_MARKET_UPDATE();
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
            PadDataManager._playerShopData.UpdataPlayerSellData(_msg.UpdateMsg);
            // The check runs after the shop data update, so it sees the new sale state.
            GUIManager.MainGUIPanel.CheckRedPoint(11);
        }
    }
}
