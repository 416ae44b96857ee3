/*
 * Syncs trade market earnings: the message's Diamond value is stored as TradeMarketEarnings and,
 * when the player shop panel exists, shown as its income.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SSynTradeMarketDiamondHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_SYN_TRADE_MARKET_DIAMOND _msg;
        public SSynTradeMarketDiamondHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_SYN_TRADE_MARKET_DIAMOND();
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
            PadDataManager._playerShopData.TradeMarketEarnings = (uint)_msg.Diamond;
            // The shop data is updated whether or not the panel exists; only the display call is
            // skipped when the panel is null.
            if(GUIManager._Pad_PlayerShop!=null)
            GUIManager._Pad_PlayerShop.SetIncome((uint)_msg.Diamond);
        }
    }
}
