using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    /// <summary>
    /// A bid on an auction (3041): the auction's top price, bidder and countdown change, and the
    /// local player's own bid when the bidder is the local player.
    /// </summary>
    public class SAuctionBidHandler : IMessageHandler
    {
        private obretix_wwS_AUCTION_BID _msg;

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream input = new CodedInputStream(data);
            _msg = new obretix_wwS_AUCTION_BID();
            _msg.MergeFrom(input);
        }

        public void action()
        {
            AuctionInfo info;
            if (!PadDataManager._bossData.BossAuctionInfo.TryGetValue(_msg.AuctionID, out info))
            {
                return;
            }
            info.CurMostBid = _msg.Price;
            info.MostBidPlayerName = _msg.BiderName;
            info.MostBidPlayerCar = _msg.BiderCarr;
            info.BidCountDown = _msg.CurrentTime;
            if (_msg.BiderID == PlayerManager.characterInfo.cid)
            {
                info.MyBid = _msg.Price;
            }
            if (GUIManager.MainGUIPanel != null && GUIManager.MainGUIPanel.AuctionBtn.activeSelf)
            {
                UIToolTipManager.Instance.ToolPublicSale.InitPublicSale(PadDataManager._bossData.BossAuctionInfoList);
            }
        }
    }
}
