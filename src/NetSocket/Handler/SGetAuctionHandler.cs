using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    /// <summary>
    /// One auction's state (3039): stored by auction id (a known one is replaced in place); when the
    /// last of the announced auctions has arrived, the main screen starts the auction.
    /// </summary>
    public class SGetAuctionHandler : IMessageHandler
    {
        private obretix_wwS_GET_AUCTION _msg;

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream input = new CodedInputStream(data);
            _msg = new obretix_wwS_GET_AUCTION();
            _msg.MergeFrom(input);
        }

        public void action()
        {
            AuctionInfo info = new AuctionInfo(_msg.AuctionID, new System.Collections.Generic.List<obretix_wwAuctionItemMessage>(_msg.Items),
                _msg.BossKiller, _msg.State, _msg.CurrentPrice, _msg.PlayerName, _msg.PlayerCarr, _msg.CurrentTime,
                _msg.MyPrice, _msg.NextAuctionID, _msg.Consigner);
            Pad_BossData data = PadDataManager._bossData;
            AuctionInfo old;
            if (data.BossAuctionInfo.TryGetValue(_msg.AuctionID, out old))
            {
                data.BossAuctionInfoList[data.BossAuctionInfoList.IndexOf(old)] = info;
            }
            else
            {
                data.BossAuctionInfoList.Add(info);
            }
            data.BossAuctionInfo[_msg.AuctionID] = info;
            if (data.BossAuctionInfoList.Count == data.AuctionCount && GUIManager.MainGUIPanel != null)
            {
                GUIManager.MainGUIPanel.StartAuction();
            }
        }
    }
}
