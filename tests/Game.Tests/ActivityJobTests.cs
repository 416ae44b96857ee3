using System;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The welfare hall and activity jobs, from the main HUD: the senders the panels' buttons call,
    /// the replies through their handlers into the holders.
    /// </summary>
    public class ActivityJobTests
    {
        private static bool Signed(int day)
        {
            var info = GameDataManager.awardData.signInfo;
            return info != null && (info.Sign & (1 << (day - 1))) != 0;
        }

        [Fact]
        public void SigningInMarksTodayAndAMissedDayCanBeMadeUp()
        {
            using (var s = new GameSession("act_sign"))
            {
                int today = DateTime.Now.Day;
                GameDataManager.awardData.SendRegist();
                s.RunUntil(() => Signed(today));
                Assert.False(PadDataManager._welfareData.DailyAwardRed);
                int missed = Math.Max(1, today - 1);
                CServicesWelfareHall.SendWelfareHallSignReplenish(missed);
                s.RunUntil(() => Signed(missed));
            }
        }

        [Fact]
        public void OnlineTimeAndLevelGiftsAreTakenOnce()
        {
            using (var s = new GameSession("act_gift"))
            {
                CServicesWelfareHall.SendReceiveOnlineReward(2);
                s.RunUntil(() => GameDataManager.olAwardData.onlineGiftState != null && GameDataManager.olAwardData.onlineGiftState.RewardID.Contains(2));
                CServicesWelfareHall.SendReceiveFcLevelReward(3);
                s.RunUntil(() => GameDataManager.olAwardData.lvlUpGiftState != null && GameDataManager.olAwardData.lvlUpGiftState.RewardID.Contains(3));
            }
        }

        [Fact]
        public void GettingResourcesBackRefreshesTheResourceInfo()
        {
            using (var s = new GameSession("act_res"))
            {
                GameDataManager.olAwardData.resInfo = null;
                CServicesWelfareHall.SendWelfareHallResourceGetback(1, 1);
                s.RunUntil(() => GameDataManager.olAwardData.resInfo != null);
            }
        }

        [Fact]
        public void AGiftCodeIsTakenOnceAndAWrongOneRefused()
        {
            using (var s = new GameSession("act_code"))
            {
                CServicesWelfareHall.SendActCodeUse("WELCOME1");
                s.RunUntil(() => GameDataManager.cardData.lastResult != null && GameDataManager.cardData.lastResult.Result == 1);
                CServicesWelfareHall.SendActCodeUse("WELCOME1");
                s.RunUntil(() => GameDataManager.cardData.lastResult.Result == 0);
            }
        }

        [Fact]
        public void ActivityPointChestsAndBoxesAreClaimed()
        {
            using (var s = new GameSession("act_points"))
            {
                CServicesWelfareHall.SendActiveReceive(30, 1);
                s.RunUntil(() => GameDataManager.dmissionData.awardData.Contains(30));
                CServicesWelfareHall.SendActiveEarnedBox(5);
                s.RunUntil(() => GameDataManager.dmissionData.awardStatus.ContainsKey(5) && GameDataManager.dmissionData.awardStatus[5].Value == 1);
                CServicesWelfareHall.SendActiveInfo();
                s.RunUntil(() => GameDataManager.dmissionData.awardData.Contains(30) && GameDataManager.dmissionData.awardStatus.ContainsKey(5));
            }
        }

        [Fact]
        public void TheLuckyTreasuryDrawsIntoStorageAndLog()
        {
            using (var s = new GameSession("act_lucky"))
            {
                LotteryData lottery = GameDataManager.lotteryData;
                CServicesLuckyTreasury.SendLuckyTreasuryLottery(2, 1);
                s.RunUntil(() => lottery.StorageCount == 2 && lottery.selfLog.Count == 2);
                CServicesLuckyTreasury.SendGetLuckyTreasuryLog(1);
                s.RunUntil(() => lottery.allServerLog.Count == 2);
                CServicesLuckyTreasury.SendGetTreasuryStorageData();
                s.Frames(5);
                Assert.Equal(2, lottery.StorageCount);
            }
        }

        [Fact]
        public void TheGameBoxRewardIsTakenAndItsIconHidden()
        {
            using (var s = new GameSession("act_box"))
            {
                CServicesWelfareHall.SendReceiveDownAPPReward();
                s.RunUntil(() => PadDataManager._gameboxData.HaveReceive);
                Assert.False(GUIManager.MainGUIPanel.APPIcon[21].activeSelf);
            }
        }

        [Fact]
        public void SpecialPacksAreBoughtOnceEachAndTheIconGoesWithTheFourth()
        {
            using (var s = new GameSession("act_packs"))
            {
                var packs = PadDataManager._specialpackageData;
                CServicesWelfareHall.SendDiscountPackageInfo();
                // The server opened a day ago; the packs are on sale for 7 days.
                s.RunUntil(() => packs.LeftTime != null && packs.LeftTime.ToSeconds() > 5 * 86400 && packs.LeftTime.ToSeconds() <= 6 * 86400);
                for (int id = 101; id <= 104; id++)
                {
                    CServicesWelfareHall.SendDiscountPackageBuy(id);
                }
                s.RunUntil(() => packs.HaveReceiveIndex.Count == 4);
                Assert.False(packs.IsShowSpecialPackBtn);
                Assert.False(GUIManager.MainGUIPanel.APPIcon[18].activeSelf);
                CServicesWelfareHall.SendDiscountPackageInfo();
                s.Frames(5);
                Assert.Equal(new[] { 0, 1, 2, 3 }, packs.HaveReceiveIndex);
            }
        }

        [Fact]
        public void ASevenDayGoalReachedIsClaimedAndOneNotReachedIsNot()
        {
            using (var s = new GameSession("act_seven"))
            {
                var seven = PadDataManager._sevendaytarget;
                CServicesOpenActivity.SendGetSevenDayAimData();
                s.RunUntil(() => seven.SevenDayDynamicData.ContainsKey(101) && seven.SevenDayDynamicData[101].State == (int)SevenDayAimState.CanReceive);
                Assert.Equal((int)SevenDayAimState.NotReceive, seven.SevenDayDynamicData[102].State);
                Assert.True(seven.IsShowSevenDayBtn);
                CServicesOpenActivity.SendReceiveSevenDayAimReward(102);
                CServicesOpenActivity.SendReceiveSevenDayAimReward(101);
                s.RunUntil(() => seven.SevenDayDynamicData[101].State == (int)SevenDayAimState.HasReceive);
                Assert.Equal((int)SevenDayAimState.NotReceive, seven.SevenDayDynamicData[102].State);
            }
        }
    }
}
