/*
 * Drives the game through its UI: NGUIHost clicks scene paths under "UI Root/Camera/", and
 * NGUIHost.Screen() gives the text the assertions search, while GameSession steps frames with
 * Frames or RunUntil until a label or a holder's state appears. Each test opens its own named
 * GameSession in a using block, so the session is disposed even when an assertion fails. Some
 * tests call a CServices sender directly where the UI cannot be driven within a test. Tests that
 * change shared holders, table rows, the server clock or PlayerPrefs put the old value back in a
 * finally block.
 */
using System;
using System.Linq;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The welfare hall and activity jobs, from the main HUD: the panels' views or the senders their
    /// buttons call, the replies through their handlers into the holders and panels.
    /// </summary>
    public class ActivityJobTests
    {
        /// <summary>
        /// Reads the month's sign-in bitmask, in which bit day-1 marks that day as signed; for day
        /// 3 the mask is 1 &lt;&lt; 2 = 4, so a Sign of 5 (binary 101) counts as signed. A missing
        /// signInfo reads as not signed.
        /// </summary>
        private static bool Signed(int day)
        {
            var info = GameDataManager.awardData.signInfo;
            return info != null && (info.Sign & (1 << (day - 1))) != 0;
        }

        /// <summary>
        /// Root path of the welfare hall; it ends in a slash so "Tabs/..." and "Panels/..." can be
        /// appended directly.
        /// </summary>
        private const string WelFare = "UI Root/Camera/Pad_WelFare/";

        /// <summary>
        /// Opens the welfare hall from the main menu's App9 button, lets two frames run so the
        /// hall's tabs exist, then clicks the named tab. Each click is asserted, because Click
        /// returns false when nothing at the path takes it.
        /// </summary>
        private static void OpenWelfareTab(GameSession s, string tab)
        {
            Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App9"));
            s.Frames(2);
            Assert.True(NGUIHost.Click(WelFare + "Tabs/" + tab));
        }

        [Fact]
        public void TheSignInBoardCountsTheMissedDayAndItIsMadeUp()
        {
            using (var s = new GameSession("act_sign"))
            {
                // The server opened a day ago: yesterday is the one day this month to make up
                // (none on the 1st, the server opened last month).
                int missed = DateTime.Now.Day - 1;
                // The expected make-up count is Math.Min(missed, 1): on the 15th, missed is 14 and
                // the label shows 1; on the 1st, missed is 0 and it shows 0.
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App9"));
                s.RunUntil(() => NGUIHost.Screen().Contains(WelFare + "Panels/DailySign/Remain: label \"剩余补签次数：" + Math.Min(missed, 1) + "次\""));
                // The make-up is tried only when a missed day exists this month.
                if (missed > 0)
                {
                    // The replenish button raises a confirmation dialog, and its Ok sends the
                    // request.
                    Assert.True(NGUIHost.Click(WelFare + "Panels/DailySign/ReplenishBtn"));
                    Assert.True(NGUIHost.Click("UI Root/Camera/Tips/DialogTip/Ok"));
                    // The made-up day's bit is set, but today's bit (day missed + 1) stays clear,
                    // so making up fills only the missed day.
                    s.RunUntil(() => Signed(missed));
                    Assert.False(Signed(missed + 1));
                }
            }
        }

        [Fact]
        public void TheLevelGiftTabShowsTheGiftsAndTakesOnlyAReachedOne()
        {
            using (var s = new GameSession("act_gift"))
            {
                const string tab = WelFare + "Panels/UpgradePacks/Grid/";
                OpenWelfareTab(s, "UpgradePacks");
                // The grid's clones share the name "Level(Clone)"; the "#1" suffix selects the
                // second, which is the level-10 gift.
                s.RunUntil(() => NGUIHost.Screen().Contains(tab + "Level(Clone)#1/Name: label \"10级礼包\""));
                Assert.Contains(tab + "Level(Clone)/Name: label \"1级礼包\"", NGUIHost.Screen());
                // The level-10 gift is clicked first and the level-1 gift second. The test then
                // checks that only the level-1 row leaves the grid, so the click on the unreached
                // gift takes nothing.
                Assert.True(NGUIHost.Click(tab + "Level(Clone)#1/FunBtn"));
                Assert.True(NGUIHost.Click(tab + "Level(Clone)/FunBtn"));
                s.RunUntil(() => !NGUIHost.Screen().Contains("label \"1级礼包\""));
                Assert.Contains("label \"10级礼包\"", NGUIHost.Screen());
            }
        }

        [Fact]
        public void TheOnlineRewardTabListsTheRewardsAndHidesOneTaken()
        {
            using (var s = new GameSession("act_online"))
            {
                const string tab = WelFare + "Panels/OnlineReward/Grid/";
                OpenWelfareTab(s, "OnlineReward");
                s.RunUntil(() => NGUIHost.Screen().Contains(tab + "Online(Clone)#1/Name: label \"累计在线 30 分钟\""));
                Assert.Contains(tab + "Online(Clone)/Name: label \"累计在线 1 分钟\"", NGUIHost.Screen());
                // The button takes the reward only after a minute online (login time plus the
                // game's run time), which a test cannot wait for: its sender.
                CServicesWelfareHall.SendReceiveOnlineReward(1401);
                // The reply to reward 1401 removes the one-minute row, and the 30-minute row stays
                // listed.
                s.RunUntil(() => !NGUIHost.Screen().Contains("label \"累计在线 1 分钟\""));
                Assert.Contains("label \"累计在线 30 分钟\"", NGUIHost.Screen());
            }
        }

        [Fact]
        public void TheResourceTabShowsTheMissedActivitiesUntilTheyAreGotBack()
        {
            using (var s = new GameSession("act_res"))
            {
                const string tab = WelFare + "Panels/ResBack/";
                OpenWelfareTab(s, "ResBack");
                // The Times label gives the number of missed runs that can be got back: 2 here.
                s.RunUntil(() => NGUIHost.Screen().Contains(tab + "Grid/Res(Clone)/Times: label \"2\""));
                // The Tip node is absent while something is left to get back.
                Assert.DoesNotContain(tab + "Tip", NGUIHost.Screen());
                int potions = PlayerManager.bagPacks.GetItemNum(10705);
                Assert.True(NGUIHost.Click(tab + "Grid/Res(Clone)/GetBack"));
                // Getting the runs back removes the row from the grid.
                s.RunUntil(() => !NGUIHost.Screen().Contains(tab + "Grid/Res(Clone)"));
                // Each of the two missed runs gives back t_base_daily_activity 1's REWARD_INFO, a 10705.
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(10705) == potions + 2);
                // With the grid empty, the Tip node shows.
                Assert.Contains(tab + "Tip", NGUIHost.Screen());
            }
        }

        [Fact]
        public void TheOfflineTabShowsTheOfflineExperienceAndItsRewardIsClaimedOnce()
        {
            using (var s = new GameSession("act_offline"))
            {
                const string tab = WelFare + "Panels/OfflineReward/";
                OpenWelfareTab(s, "OfflineReward");
                s.RunUntil(() => NGUIHost.Screen().Contains(tab + "Map: label \"新手村\""));
                // 120 minutes: 10 x (300 / 500 x 0.24 x level 1) a minute.
                Assert.Contains(tab + "Exp: label \"172\"", NGUIHost.Screen());
                // The offline reward shows at least one item under the panel's grid.
                Assert.Contains(tab + "Content/Grid/GuiBagItem(Clone)", NGUIHost.Screen());
                int potions = PlayerManager.bagPacks.GetItemNum(10705);
                Assert.True(NGUIHost.Click(tab + "ReceiveBtn"));
                // After the claim, the offline experience shown drops to 0.
                s.RunUntil(() => NGUIHost.Screen().Contains(tab + "Exp: label \"0\""));
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(10705) == potions + 2);
                // Claimed, the button is locked (its collider has no height).
                Assert.False(NGUIHost.Click(tab + "ReceiveBtn"));
            }
        }

        /// <summary>
        /// The activity hall's experience instance row takes the player to its map (8), where the
        /// experience guide shows; its ExitBtn, confirmed, leaves for the world map.
        /// </summary>
        [Fact]
        public void TheExperienceInstanceIsEnteredFromTheHallAndLeftByItsGuide()
        {
            using (var s = new GameSession("act_exp"))
            {
                const string pad = "UI Root/Camera/Pad_ActiveNew/", guide = "UI Root/Camera/Pad_MainGUI/CopyGuide/ExperienceGuide/";
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App10"));
                // The first row of the activity hall's grid has a listener on its background, so
                // it takes clicks.
                s.RunUntil(() => NGUIHost.Screen().Contains(pad + "Content/Grid/00/Bg: texture \"active_1\", listener"));
                Assert.Contains(pad + "Tabs/KillingActive/Label: label \"杀戮\"", NGUIHost.Screen());
                // Clicking the row selects it; JinRu then enters the selected activity.
                Assert.True(NGUIHost.Click(pad + "Content/Grid/00/Bg"));
                Assert.True(NGUIHost.Click(pad + "Content/Info/JinRu"));
                // The test waits for both the map change and the guide's ExitBtn, since the guide
                // can come up after the map.
                s.RunUntil(() => MapManager.Instance.currentId == 8 && NGUIHost.Screen().Contains(guide + "ExitBtn: button"));
                Assert.True(NGUIHost.Click(guide + "ExitBtn"));
                // Leaving asks for confirmation in the SystemTip dialog.
                Assert.True(NGUIHost.Click("UI Root/Camera/Tips/SystemTip/Ok"));
                // The world map is entered before S_QUIT_MAP, which closes the guide.
                s.RunUntil(() => MapManager.Instance.currentId == 1001 && !NGUIHost.Screen().Contains(guide));
            }
        }

        /// <summary>
        /// With no daily-task activity in its list, the hall opens on that empty tab, the activity
        /// points (whose reply refills the list) mark the Daily Active tab's reached box, and the
        /// timed tab still lists and selects its first activity.
        /// </summary>
        [Fact]
        public void TheHallOpensOnADayWithoutDailyTaskActivities()
        {
            using (var s = new GameSession("act_empty"))
            {
                const string pad = "UI Root/Camera/Pad_ActiveNew/";
                Pad_ActiveData data = PadDataManager._activeData;
                // GetActiveList(2) runs before listDAC is read, and its rows are kept in all so
                // the finally block can restore them.
                data.GetActiveList(2);
                var all = data.listDAC;
                // Filtering out every SUB_TYPE "0" row leaves the daily-task tab with nothing to
                // list.
                data.listDAC = all.Where(r => r.SUB_TYPE != "0").ToList();
                try
                {
                    Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App10"));
                    // The RedMask on the DailyActive tab marks a reached box, as the summary above
                    // describes.
                    s.RunUntil(() => NGUIHost.Screen().Contains(pad + "Tabs/DailyActive/RedMask"));
                    // The empty tab has no first row.
                    Assert.DoesNotContain(pad + "Content/Grid/00", NGUIHost.Screen());
                    Assert.True(NGUIHost.Click(pad + "Tabs/TimeActive"));
                    // The timed tab selects its first SUB_TYPE "1" row, whose DESC fills the info
                    // message.
                    Assert.Contains(pad + "Content/Info/Msg: label \"" + data.listDAC.First(r => r.SUB_TYPE == "1").DESC + "\"", NGUIHost.Screen());
                }
                finally
                {
                    data.listDAC = all;
                }
            }
        }

        /// <summary>
        /// A daily-task activity whose SUB_TYPE lists more than one tab (as the daily-task tab
        /// reads it) is entered from the hall, which closes.
        /// </summary>
        [Fact]
        public void ADailyTaskActivityOfSeveralSubTypesIsEnteredFromTheHall()
        {
            using (var s = new GameSession("act_subtypes"))
            {
                const string pad = "UI Root/Camera/Pad_ActiveNew/";
                PadDataManager._activeData.GetActiveList(2);
                var row = PadDataManager._activeData.listDAC.First(r => r.ACTIVITY_ID == 1);
                // The row's SUB_TYPE is changed through its private _SUB_TYPE field. Its old value
                // is kept in was and written back in the finally block, so later tests see the
                // table unchanged.
                var subType = typeof(com.game.data.bean.T_base_daily_activity).GetField("_SUB_TYPE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                string was = row.SUB_TYPE;
                // With "0,3", the row belongs both to the daily-task tab (0) and to tab 3.
                subType.SetValue(row, "0,3");
                try
                {
                    Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App10"));
                    s.RunUntil(() => NGUIHost.Screen().Contains(pad + "Content/Grid/00/Name: label \"经验副本\""));
                    Assert.True(NGUIHost.Click(pad + "Content/Grid/00/Bg"));
                    Assert.True(NGUIHost.Click(pad + "Content/Info/JinRu"));
                    // The hall is already closed right after the JinRu click, before any frame
                    // runs.
                    Assert.False(GUIManager._Pad_ActiveNew != null && GUIManager._Pad_ActiveNew.IsShow());
                    s.RunUntil(() => MapManager.Instance.currentId == 8);
                }
                finally
                {
                    subType.SetValue(row, was);
                }
            }
        }

        [Fact]
        public void TheGuildFreightOpensOnlyInItsHoursAndClosesTheNpcDialog()
        {
            using (var s = new GameSession("act_freight"))
            {
                TimerManager timer = APP.Instance.timer;
                // A new game has no freight list yet (the holder outlives a session).
                PadDataManager._guildFreightData.obretix_wwGuildCarrySelectItemMsgList = null;
                // Today's midnight plus 86370 seconds is 23:59:30, outside row 17's hours. The
                // clock is moved by the gap between that time and now, added to the current server
                // milliseconds.
                long now = timer.GetServerMilliseconds();
                // Row 17 runs until 23:59.
                timer.SetServerTime(now + (long)(timer.GetServerTime().Date.AddSeconds(86370) - timer.GetServerTime()).TotalMilliseconds);
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Entries/GuildFreight"));
                // The join's reply comes after any freight reply would have.
                CServicesGuild.SendGuildJoin(1);
                s.RunUntil(() => GameDataManager.clanData.myGuild != null);
                Assert.Null(GUIManager._Pad_GuildFreight);
                // The server clock goes back to the real time before the freight is tried again.
                timer.SetServerTime(now);
                // The server's S_OPEN_INSTANCE message brings up the NPC dialog that the freight
                // panel must close.
                s.Server.SendToView(new Com.Message.obretix_wwS_OPEN_INSTANCE { Num = 1, Time = 30 });
                s.RunUntil(() => GUIManager.NpcPanel.IsShow());
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Entries/GuildFreight"));
                s.RunUntil(() => GUIManager._Pad_GuildFreight != null && GUIManager._Pad_GuildFreight.IsShow());
                Assert.False(GUIManager.NpcPanel.IsShow());
            }
        }

        [Fact]
        public void AGiftCodeTypedInTheWelfareHallIsTakenOnceAndAnEmptyOneRefused()
        {
            using (var s = new GameSession("act_code"))
            {
                const string cdk = "UI Root/Camera/Pad_WelFare/Panels/OtherWelFare/CDK/";
                const string tip = "UI Root/Camera/Tips/PopTip/Text: label ";
                OpenWelfareTab(s, "OtherWelFare");
                // With the input empty, GetBtn shows the code-length error tip.
                Assert.True(NGUIHost.Click(cdk + "GetBtn"));
                Assert.Contains(tip + "\"输入的兑换码位数错误\"", NGUIHost.Screen());
                // A valid code is accepted once; typing it again and sending it brings the
                // invalid-or-used tip.
                Assert.True(NGUIHost.Type(cdk + "Input", "WELCOME1"));
                Assert.True(NGUIHost.Click(cdk + "GetBtn"));
                s.RunUntil(() => NGUIHost.Screen().Contains(tip + "\"兑换成功\""));
                Assert.True(NGUIHost.Type(cdk + "Input", "WELCOME1"));
                Assert.True(NGUIHost.Click(cdk + "GetBtn"));
                s.RunUntil(() => NGUIHost.Screen().Contains(tip + "\"兑换码无效或已被使用\""));
            }
        }

        [Fact]
        public void AReachedDayBoxGivesItsCommonReward()
        {
            using (var s = new GameSession("act_points"))
            {
                const string pad = "UI Root/Camera/Pad_ActiveNew/";
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App10"));
                s.RunUntil(() => GUIManager._Pad_ActiveNew != null && GUIManager._Pad_ActiveNew.IsShow());
                Assert.True(NGUIHost.Click(pad + "Tabs/DailyActive"));
                // The first box's effect shows once the day's points reach it.
                s.RunUntil(() => GUIManager._Pad_ActiveNew.DayEffect_1.activeSelf);
                int potions = PlayerManager.bagPacks.GetItemNum(10705);
                // The first box (25 points, t_base_common_num_price 77) gives common reward 77: two 10705.
                Assert.True(NGUIHost.Click(pad + "DailyActive/DayBoxes/1"));
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(10705) == potions + 2);
                // The second box is not reached yet before the instance run.
                Assert.False(GUIManager._Pad_ActiveNew.DayEffect_2.activeSelf);
                // An experience instance run adds its row's 10 points to the day's 40 and the week's 120:
                // the second box (50) is reached, and gives common reward 78.
                Assert.True(NGUIHost.Click(pad + "DailyActive/Grid/00/GoTo"));
                s.RunUntil(() => MapManager.Instance.currentId == 8);
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App10"));
                s.RunUntil(() => GUIManager._Pad_ActiveNew.IsShow());
                Assert.True(NGUIHost.Click(pad + "Tabs/DailyActive"));
                s.RunUntil(() => GUIManager._Pad_ActiveNew.DayEffect_2.activeSelf);
                // The week's value is the earlier 120 plus the run's 10, giving 130.
                Assert.Contains(pad + "DailyActive/WeekValue: label \"130\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(pad + "DailyActive/DayBoxes/2"));
                // Six potions in all: 2 from the first box plus 4 from the second box's common
                // reward 78.
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(10705) == potions + 6);
            }
        }

        [Fact]
        public void TheLuckyTreasuryDrawsIntoStorageAndLog()
        {
            using (var s = new GameSession("act_lucky"))
            {
                LotteryData lottery = GameDataManager.lotteryData;
                // Two draws from pool 1: both land in storage and in the player's own log.
                CServicesLuckyTreasury.SendLuckyTreasuryLottery(2, 1);
                s.RunUntil(() => lottery.StorageCount == 2 && lottery.selfLog.Count == 2);
                // Page 1 of the all-server log holds the same two draws.
                CServicesLuckyTreasury.SendGetLuckyTreasuryLog(1);
                s.RunUntil(() => lottery.allServerLog.Count == 2);
                // The first storage entry is kept so the test can tell when the storage reply has
                // replaced the list.
                var drawn = lottery.storageData[0];
                CServicesLuckyTreasury.SendGetTreasuryStorageData();
                s.RunUntil(() => lottery.StorageCount == 2 && lottery.storageData[0] != drawn);
            }
        }

        [Fact]
        public void TheLuckyTreasuryStorageIsTidiedAndTakenIntoTheBag()
        {
            using (var s = new GameSession("act_store"))
            {
                LotteryData lottery = GameDataManager.lotteryData;
                // The pool gives 10705, 200101, 10705: tidying stacks the two 10705.
                CServicesLuckyTreasury.SendLuckyTreasuryLottery(3, 1);
                s.RunUntil(() => lottery.StorageCount == 3);
                CServicesLuckyTreasury.SendTidyLtStorage();
                s.RunUntil(() => lottery.StorageCount == 2);
                // After tidying, the two 10705 stack into the first entry, with Num 2.
                Assert.Equal(2, lottery.storageData[0].Num);
                int had = PlayerManager.bagPacks.GetItemNum(10705);
                int swords = PlayerManager.bagPacks.GetItemNum(200101);
                // The overload with one argument takes a storage entry into the bag by its
                // StorageID.
                CServicesLuckyTreasury.SendLuckyTreasuryLottery(lottery.storageData[0].StorageID);
                s.RunUntil(() => lottery.StorageCount == 1 && PlayerManager.bagPacks.GetItemNum(10705) == had + 2);
                // Storage id 0 takes everything left.
                CServicesLuckyTreasury.SendLuckyTreasuryLottery(0);
                s.RunUntil(() => lottery.StorageCount == 0 && PlayerManager.bagPacks.GetItemNum(200101) == swords + 1);
                // The server's storage is empty too: its storage reply, then one more draw.
                CServicesLuckyTreasury.SendGetTreasuryStorageData();
                CServicesLuckyTreasury.SendLuckyTreasuryLottery(1, 1);
                s.RunUntil(() => lottery.selfLog.Count == 4);
                Assert.Equal(1, lottery.StorageCount);
            }
        }

        [Fact]
        public void TheGameBoxRewardIsTakenOnlyAfterTheDownloadAndItsIconGoes()
        {
            using (var s = new GameSession("act_box"))
            {
                const string pad = "UI Root/Camera/Pad_GameBox/";
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line2/App21"));
                s.RunUntil(() => NGUIHost.Screen().Contains(pad + "Rewards/GuiBagItem(Clone)/Icon: sprite"));
                // Before the download, the receive button only shows the must-download tip.
                Assert.True(NGUIHost.Click(pad + "ReceiveBtn"));
                Assert.Contains("label \"下载后才可以领取\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(pad + "DownloadBtn"));
                Assert.True(NGUIHost.Click(pad + "ReceiveBtn"));
                // The PlayerPrefs key is built from the server id, the character id and a fixed
                // suffix.
                string downloaded = SystemManager.sid + "_" + PlayerManager.characterInfo.cid + "_GameBoxCanReceive";
                try
                {
                    s.RunUntil(() => PadDataManager._gameboxData.HaveReceive);
                    // Icon 21 on the main menu, the App21 button that opened the box, hides once
                    // the reward is taken.
                    Assert.False(GUIManager.MainGUIPanel.APPIcon[21].activeSelf);
                    // After the reward, nothing at the close button's path takes a click.
                    Assert.False(NGUIHost.Click(pad + "CloseBtn"));
                }
                finally
                {
                    // The download is remembered on the device; the next run starts without it.
                    UnityEngine.PlayerPrefs.SetString(downloaded, "");
                }
            }
        }

        [Fact]
        public void SpecialPacksAreBoughtOnceEachAndTheIconGoesWithTheFourth()
        {
            using (var s = new GameSession("act_packs"))
            {
                var packs = PadDataManager._specialpackageData;
                // The holder outlives a session: each info reply renews LeftTime.
                TimeData before = packs.LeftTime;
                CServicesWelfareHall.SendDiscountPackageInfo();
                // The server opened a day ago; the packs are on sale for 7 days.
                s.RunUntil(() => packs.LeftTime != before && packs.LeftTime.ToSeconds() > 5 * 86400 && packs.LeftTime.ToSeconds() <= 6 * 86400);
                // Four 100-diamond packs: 300 more diamonds to the new role's 100.
                s.Server.TopUp(300);
                // Packs 101 to 104 are bought one request each, without waiting between requests.
                for (int id = 101; id <= 104; id++)
                {
                    CServicesWelfareHall.SendDiscountPackageBuy(id);
                }
                s.RunUntil(() => packs.HaveReceiveIndex.Count == 4);
                // With all four packs bought, main-menu icon 18 hides.
                Assert.False(GUIManager.MainGUIPanel.APPIcon[18].activeSelf);
                before = packs.LeftTime;
                // A fresh info reply must report the same four received indexes, 0 to 3, so the
                // server's record matches the client's.
                CServicesWelfareHall.SendDiscountPackageInfo();
                s.RunUntil(() => packs.LeftTime != before);
                Assert.Equal(new[] { 0, 1, 2, 3 }, packs.HaveReceiveIndex);
            }
        }

        [Fact]
        public void GetStrongerListsEachTabsTipsAndHidesATabWithNoneOpen()
        {
            using (var s = new GameSession("act_strong"))
            {
                const string pad = "UI Root/Camera/Pad_Stronger/";
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/StrongerBtn"));
                // The first tab lists the equipment-strengthening tip.
                s.RunUntil(() => NGUIHost.Screen().Contains(pad + "List/Content/StrongerItem(Clone)/Name: label \"强化装备\""));
                // The GetExp tab shows its own tips in place of the first tab's.
                Assert.True(NGUIHost.Click(pad + "Tabs/GetExp"));
                s.Frames(2);
                string screen = NGUIHost.Screen();
                Assert.Contains("label \"日常任务\"", screen);
                Assert.Contains("label \"试炼副本\"", screen);
                Assert.DoesNotContain("label \"强化装备\"", screen);
                // The level-30 tips' tab does not show at level 1.
                Assert.False(NGUIHost.Click(pad + "Tabs/GetInte"));
            }
        }

        [Fact]
        public void AGetStrongerTipsGoButtonOpensWhereItIsDone()
        {
            using (var s = new GameSession("act_strong_go"))
            {
                const string pad = "UI Root/Camera/Pad_Stronger/";
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/StrongerBtn"));
                s.RunUntil(() => NGUIHost.Screen().Contains(pad + "List/Content/StrongerItem(Clone)/Name: label \"强化装备\""));
                // Its link (t_base_link 7, openui_BuildEquip_0) opens the smithy.
                Assert.True(NGUIHost.Click(pad + "List/Content/StrongerItem(Clone)/GotoBtn"));
                s.RunUntil(() => GUIManager._Pad_BuildEquip != null && GUIManager._Pad_BuildEquip.gameObject.activeInHierarchy);
            }
        }
    }
}
