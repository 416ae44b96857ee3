/*
 * Tests that player-state sync messages reach the game end to end. The session's server sends a
 * daily-count sync or a backpack sync. The session then steps frames until the game's own handlers
 * have applied it. Each test finally reads the result from PlayerManager.
 */
using Com.Message;
using Xunit;

namespace Game.Tests
{
    public class HubTests
    {
        [Fact]
        public void DailySyncSetsTheCharactersCountsAndTheDayResetClearsThem()
        {
            using (GameSession s = new GameSession("hub_daily"))
            {
                var daily = new obretix_wwPlayerDailyDataMsg { DailyExpTask = 3, WabaoTask = 2, CampCaiji = 5, ForgeNum = 7 };
                s.Server.SendToView(new obretix_wwS_SYN_PLAYER_DAILY_DATA { DailyDataMsg = daily });
                // The other three counts are asserted only once ForgeNum reads 7, so the test
                // relies on one sync setting all four together.
                s.RunUntil(() => PlayerManager.characterInfo.ForgeNum == 7);
                Assert.Equal(3, PlayerManager.characterInfo.dailyExpTask);
                Assert.Equal(2, PlayerManager.characterInfo.dailyWabaoTask);
                Assert.Equal(5, PlayerManager.characterInfo.CampCaiji);

                // The reset message carries no fields, and every count it clears is expected back
                // at 0.
                s.Server.SendToView(new obretix_wwS_SYN_PLAYER_DAILY_DATA_RESET());
                s.RunUntil(() => PlayerManager.characterInfo.ForgeNum == 0);
                Assert.Equal(0, PlayerManager.characterInfo.dailyExpTask);
                Assert.Equal(0, PlayerManager.characterInfo.CampCaiji);
            }
        }

        [Fact]
        public void AnItemTheServerSyncsLandsInThePlayersBag()
        {
            using (GameSession s = new GameSession("hub_bag"))
            {
                // A bag slot id no other test uses: the bag outlives the session.
                var sync = new obretix_wwS_SYN_PLAYER_BACKPACK();
                sync.BackPackList.Add(new obretix_wwPlayerBackpackMsg { PlayerBackpackID = 919101, ItemID = 145010, Num = 4 });
                s.Server.SendToView(sync);
                // Bag items are indexed by the slot id, so the wait keys on 919101 and not on the
                // item id 145010.
                s.RunUntil(() => PlayerManager.bagPacks.BagItemPackIndexs.ContainsKey(919101));

                BagItem item = PlayerManager.bagPacks.BagItemPackIndexs[919101];
                Assert.Equal(145010, item.ItemId);
                Assert.Equal(4, item.Num);
            }
        }
    }
}
