using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    /// <summary>
    /// The auctions open now (3037): the old list is dropped and each auction is asked for (3038); the
    /// panel opens once all have answered (SGetAuctionHandler).
    /// </summary>
    public class SGetBossAuctionIDListHandler : IMessageHandler
    {
        private obretix_wwS_BOSS_AUCTIONID_LIST _msg;

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream input = new CodedInputStream(data);
            _msg = new obretix_wwS_BOSS_AUCTIONID_LIST();
            _msg.MergeFrom(input);
        }

        public void action()
        {
            PadDataManager._bossData.BossAuctionInfo.Clear();
            PadDataManager._bossData.BossAuctionInfoList.Clear();
            PadDataManager._bossData.AuctionCount = _msg.AuctionID.Count;
            for (int i = 0; i < _msg.AuctionID.Count; i++)
            {
                CServicesAuction.SendGetAuction(_msg.AuctionID[i]);
            }
        }
    }
}
