/*
 * Handles the result of buying extra shelf slots. A Success of 1 sets the shelf count and requests
 * the player's listing again; any other value counts as failure. In both cases the buy panel is
 * hidden and a tip is shown, but only while the shop panel exists.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class STradeMarketBuyMarketGridHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_TRADE_MARKET_BUYGRID _msg;
        public STradeMarketBuyMarketGridHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_TRADE_MARKET_BUYGRID();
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
            if (_msg.Success == 1)
            {
                // The slot count is 4 plus the message's Num, so Num 2 gives 6.
                PadDataManager._playerShopData.MyShelfItemNum = 4 + _msg.Num;
                if (GUIManager._Pad_PlayerShop != null)
                {
                    GUIManager._Pad_PlayerShop.BuyShelfGridPanel.SetActive(false);
                    UIToolTipManager.Instance.ShowPopTipMessage("购买成功", PopTipMsgType.SYSMSG_TYPE_CENTER3, 0);
                }
                // The listing request goes out even when the shop panel is null.
                CservicesTradeMarket.SendTradeMarketPlayerList();
            }
            else
            {
                if(GUIManager._Pad_PlayerShop!=null)
                {
                    GUIManager._Pad_PlayerShop.BuyShelfGridPanel.SetActive(false);
                    UIToolTipManager.Instance.ShowPopTipMessage("购买失败", PopTipMsgType.SYSMSG_TYPE_CENTER3, 0);
                }
            }
        }
    }
}
