using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    /// <summary>
    /// The auction activity opens or ends (3042): State 0 ends it (the auctions are cleared and the
    /// panel and button hidden); any other state asks for the last 15 sales for the history tab.
    /// </summary>
    public class SAuctionStateHandler : IMessageHandler
    {
        private obretix_wwS_AUCTION_STATE _msg;

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream input = new CodedInputStream(data);
            _msg = new obretix_wwS_AUCTION_STATE();
            _msg.MergeFrom(input);
        }

        public void action()
        {
            if (GUIManager.MainGUIPanel == null)
            {
                return;
            }
            if (_msg.State == 0)
            {
                GUIManager.MainGUIPanel.ShutDownAuction();
            }
            else
            {
                CServicesAuction.SendGetAuctionLast15();
            }
        }
    }
}
