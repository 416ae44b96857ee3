/*
 * Drives the welfare hall and the activity hall the way a player would. Each test builds its own
 * GameSession, clicks a HUD menu icon and then polls with RunUntil until the server's replies have
 * reached the panels. Some waits read the text dump from NGUIHost.Screen(), which gives one line
 * per widget as path, kind and content; others read the game's holders and managers directly. The
 * tests cover the sign-in board, activity rows and their info pane, map transfers seen through
 * MapManager.Instance.currentId, level gates that answer with a pop tip, and day-activity boxes
 * claimed into the bag.
 */
using System;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The welfare hall and the activity hall, opened from their HUD icons and used through their
    /// views; the server's replies reach the panels through the handlers and holders.
    /// </summary>
    public class HallJobTests
    {
        /// <summary>
        /// Paths are full hierarchy paths from the UI root, so child names are appended to these
        /// prefixes.
        /// </summary>
        private const string Hud = "UI Root/Camera/Pad_MainGUI/";
        private const string WelFare = "UI Root/Camera/Pad_WelFare/";

        [Fact]
        public void TheWelfareHallShowsTheSignInBoardAndSignsTodayIn()
        {
            using (var s = new GameSession("hall_sign"))
            {
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App9"));
                // The sign-in grid has one cell per day of the current month, so the expected
                // count comes from the calendar at run time: 31 in March, 28 in a non-leap
                // February.
                int days = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
                // Seeing the zero-day count means the sign-in data has reached the panel, so the
                // grid's child count is only checked after this wait.
                s.RunUntil(() => NGUIHost.Screen().Contains(WelFare + "Panels/DailySign/SignedDay: label \"本月累计签到0天\""));
                Assert.Equal(days, GUIManager.PadWelFare.AwardGrid.transform.childCount);
                // The click below goes to the same Day(Clone) path that this wait matched once its
                // effect sprite became the signable one.
                s.RunUntil(() => NGUIHost.Screen().Contains(WelFare + "Panels/DailySign/Grid/Day(Clone)/Effect: sprite \"可签\""));
                Assert.True(NGUIHost.Click(WelFare + "Panels/DailySign/Grid/Day(Clone)"));
                // The count going from 0 to 1 shows that the server took the sign-in and its reply
                // refreshed the panel.
                s.RunUntil(() => NGUIHost.Screen().Contains(WelFare + "Panels/DailySign/SignedDay: label \"本月累计签到1天\""));
                // The cell's lock sprite changes on its own, so it gets a separate wait.
                s.RunUntil(() => NGUIHost.Screen().Contains(WelFare + "Panels/DailySign/Grid/Day(Clone)/Lock: sprite \"已签\""));
            }
        }

        [Fact]
        public void TheActivityHallListsTheDaysActivitiesAndEntersTheUndergroundPalace()
        {
            using (var s = new GameSession("hall_active"))
            {
                const string pad = "UI Root/Camera/Pad_ActiveNew/";
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App10"));
                // Rows are named by their two-digit index, so 00 is the first row and 01 the
                // second.
                s.RunUntil(() => NGUIHost.Screen().Contains(pad + "Content/Grid/00/Name: label \"经验副本\""));
                Assert.Contains(pad + "Content/Grid/01/Name: label \"挖宝\"", NGUIHost.Screen());
                // In the dump, the ", listener" suffix marks a widget that has a click handler, so
                // this wait makes sure the row's background can take the click asserted next.
                s.RunUntil(() => NGUIHost.Screen().Contains(pad + "Content/Grid/01/Bg: texture \"active_6\", listener"));
                Assert.True(NGUIHost.Click(pad + "Content/Grid/01/Bg"));
                // Clicking a row fills the shared Info pane in the same call, so its message is
                // checked without a wait.
                Assert.Contains(pad + "Content/Info/Msg: label \"每天挖宝\"", NGUIHost.Screen());
                // The first palace card's button starts a map transfer, and the transfer is done
                // once the current map id reads 1002.
                Assert.True(NGUIHost.Click(pad + "Content/DailyTask/underpalace1/FunBtn"));
                s.RunUntil(() => MapManager.Instance.currentId == 1002);
                // The tracked task's NPC is back on 1001: its line takes the player there and to the NPC.
                Assert.True(NGUIHost.Click(pad + "CloseBtn"));
                // RunUntil keeps retrying the click because Click returns false until the task row
                // is there to be clicked.
                s.RunUntil(() => NGUIHost.Click(Hud + "Task/Table/Template(Clone)"));
                // Walking back across maps and reaching the NPC can take longer than the default
                // five seconds, so this wait allows 15.
                s.RunUntil(() => GUIManager.NpcPanel.gameObject.activeSelf, 15);
                // This is checked after the NPC panel opens, which proves that the task line took
                // the player from 1002 back to 1001.
                Assert.Equal(1001, MapManager.Instance.currentId);
            }
        }

        [Fact]
        public void TheDetailsButtonJoinsTheChosenActivityThroughItsLink()
        {
            using (var s = new GameSession("hall_join"))
            {
                const string pad = "UI Root/Camera/Pad_ActiveNew/";
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App10"));
                s.RunUntil(() => NGUIHost.Screen().Contains(pad + "Content/Grid/01/Bg: texture \"active_6\", listener"));
                Assert.True(NGUIHost.Click(pad + "Content/Grid/01/Bg"));
                Assert.Contains(pad + "Content/Info/JinRu/Label: label \"前往\"", NGUIHost.Screen());
                // The button hands off to the row's link and the hall is already closed on return;
                // the check passes whether the panel was destroyed (null) or only deactivated.
                Assert.True(NGUIHost.Click(pad + "Content/Info/JinRu"));
                Assert.False(GUIManager._Pad_ActiveNew != null && GUIManager._Pad_ActiveNew.gameObject.activeInHierarchy);
                // Map 1002 is the same map the palace card led to, so the second row's link ends
                // there too.
                s.RunUntil(() => MapManager.Instance.currentId == 1002);
            }
        }

        /// <summary>
        /// The world level is the server's (its roles' average level: 1 and 5 make 3); the boss hub
        /// opened from the world boss row shows its bosses at that world level.
        /// </summary>
        [Fact]
        public void TheBossHubOpensAtTheServersWorldLevel()
        {
            using (var s = new GameSession("hall_boss"))
            {
                const string pad = "UI Root/Camera/Pad_ActiveNew/", boss = "UI Root/Camera/Pad_Boss/";
                // The new role level is set before Relogin so that the second account's role
                // starts at 5, while the first account's role stays at level 1.
                s.Server.NewRoleLevel = 5;
                SocialJobTests.Relogin(s, "hall_boss5");
                // worldlvl is unsigned, so the literal is 3u: (1 + 5) / 2.
                Assert.Equal(3u, PlayerManager.characterInfo.worldlvl);
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App10"));
                // The tab may not exist right after the icon click, so the click is retried until
                // it lands.
                s.RunUntil(() => NGUIHost.Click(pad + "Tabs/TimeActive"));
                // Row 04 is the fifth row on the timed tab; the wait needs only its texture, not a
                // particular image.
                s.RunUntil(() => NGUIHost.Screen().Contains(pad + "Content/Grid/04/Bg: texture"));
                Assert.True(NGUIHost.Click(pad + "Content/Grid/04/Bg"));
                Assert.True(NGUIHost.Click(pad + "Content/Info/JinRu"));
                // The boss hub opens on its world tab, and the boss name appearing is the signal
                // that the hub's data has arrived.
                s.RunUntil(() => NGUIHost.Screen().Contains(boss + "World/Name: label \"炎魔\""));
                Assert.True(NGUIHost.Click(boss + "Tabs/WildBoss"));
                // The wild tab's name label carries the boss level in parentheses.
                s.RunUntil(() => NGUIHost.Screen().Contains(boss + "Wild/Name: label \"狼王（1级）\""));
            }
        }

        [Fact]
        public void AnActivityAboveThePlayersLevelDoesNotTakeThePlayerThere()
        {
            using (var s = new GameSession("hall_join_lvl"))
            {
                const string pad = "UI Root/Camera/Pad_ActiveNew/";
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App10"));
                // Row 02 is waited on until it has its texture and click handler, just like row 01
                // in the earlier tests.
                s.RunUntil(() => NGUIHost.Screen().Contains(pad + "Content/Grid/02/Bg: texture \"active_8\", listener"));
                Assert.True(NGUIHost.Click(pad + "Content/Grid/02/Bg"));
                Assert.Contains(pad + "Content/Info/Msg: label \"30级开放的竞技场\"", NGUIHost.Screen());
                // Not open to the player yet: the button carries the tips link, not the activity's.
                Assert.Contains("openui_PropTips_1", GUIManager._Pad_ActiveNew.JinRuObj.GetComponentInChildren<UILabel>().text);
                Assert.True(NGUIHost.Click(pad + "Content/Info/JinRu"));
                // The refusal is a pop tip raised in the same click, so no wait is needed.
                Assert.Contains("UI Root/Camera/Tips/PopTip/Text: label \"活动尚未开始\"", NGUIHost.Screen());
                // A transfer would start its loading step at once.
                Assert.False(GUIManager.MainGUIPanel.isShowingTransfer);
            }
        }

        [Fact]
        public void APalaceCardAboveThePlayersLevelIsGreyAndRefusesEntry()
        {
            using (var s = new GameSession("hall_palace"))
            {
                const string pad = "UI Root/Camera/Pad_ActiveNew/";
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App10"));
                // The second palace card is waited on by its description, which shows once the
                // hall has filled its cards.
                s.RunUntil(() => NGUIHost.Screen().Contains(pad + "Content/DailyTask/underpalace2/Desc: label \"地宫二层\""));
                Assert.True(NGUIHost.Click(pad + "Content/DailyTask/underpalace2/FunBtn"));
                // A card above the player's level answers with a pop tip at once, with no server
                // round trip in between.
                Assert.Contains("UI Root/Camera/Tips/PopTip/Text: label \"等级不足\"", NGUIHost.Screen());
                // A transfer would start its loading step at once.
                Assert.False(GUIManager.MainGUIPanel.isShowingTransfer);
            }
        }

        [Fact]
        public void ADayActivityBoxIsClaimedAndAnUnreachedOneShowsItsRewards()
        {
            using (var s = new GameSession("hall_daybox"))
            {
                const string pad = "UI Root/Camera/Pad_ActiveNew/";
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App10"));
                // The tab is only clicked once the hall is showing, because before that the click
                // would have nothing to hit.
                s.RunUntil(() => GUIManager._Pad_ActiveNew != null && GUIManager._Pad_ActiveNew.IsShow());
                Assert.True(NGUIHost.Click(pad + "Tabs/DailyActive"));
                // A t_base_active row (ACTIVE 10) shows its name and the day's points, none earned yet.
                s.RunUntil(() => NGUIHost.Screen().Contains(pad + "DailyActive/Grid/00/Name: label \"完成一次经验副本\""));
                // The row's day score is 0 of its 10 points.
                Assert.Contains(pad + "DailyActive/Grid/00/DayScore: label \"0/10\"", NGUIHost.Screen());
                // The new player's 40 points (belongings activeInfo) reach the first box (25), not the second (50).
                s.RunUntil(() => GUIManager._Pad_ActiveNew.DayEffect_1.activeSelf);
                // Box 2 is not reached yet, so a click on it opens the reward preview instead of a
                // claim; the preview's second item slot is active.
                Assert.True(NGUIHost.Click(pad + "DailyActive/DayBoxes/2"));
                Assert.True(GUIManager._Pad_ActiveNew.activeBoxPanel.gameObject.activeSelf);
                Assert.True(GUIManager._Pad_ActiveNew.activeBoxPanel.Items[1].gameObject.activeSelf);
                // The preview is closed first so that the next click reaches box 1.
                Assert.True(NGUIHost.Click(pad + "ActiveBox/Close"));
                Assert.True(NGUIHost.Click(pad + "DailyActive/DayBoxes/1"));
                // The box sprite switching to its opened name is the sign that the claim reply
                // arrived.
                s.RunUntil(() => GUIManager._Pad_ActiveNew.DayBox_1.GetComponent<UISprite>().spriteName == "1级宝箱开");
                // DayawardData lists the thresholds already claimed, so after box 1 it holds only
                // 25.
                Assert.Equal(new[] { 25 }, GameDataManager.dmissionData.DayawardData);
                Assert.False(GUIManager._Pad_ActiveNew.DayEffect_1.activeSelf);
                // The row's GoTo enters the experience instance (map 8); the hall opened again shows
                // the run, and its Award claims the box's 10705.
                Assert.True(NGUIHost.Click(pad + "DailyActive/Grid/00/GoTo"));
                // The row's GoTo enters map 8.
                s.RunUntil(() => MapManager.Instance.currentId == 8);
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App10"));
                s.RunUntil(() => GUIManager._Pad_ActiveNew != null && GUIManager._Pad_ActiveNew.IsShow());
                Assert.True(NGUIHost.Click(pad + "Tabs/DailyActive"));
                // After the run, the row's count reads 1/1, which lets its Award be taken.
                s.RunUntil(() => NGUIHost.Screen().Contains(pad + "DailyActive/Grid/00/Day: label \"1/1\""));
                // The bag count is read before the claim so the test can check that it rises by
                // exactly one.
                int potions = PlayerManager.bagPacks.GetItemNum(10705);
                Assert.True(NGUIHost.Click(pad + "DailyActive/Grid/00/Award"));
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(10705) == potions + 1);
                // Claimed, it goes below the unreached row with its box open.
                s.RunUntil(() => NGUIHost.Screen().Contains(pad + "DailyActive/Grid/01/Box: sprite \"周宝箱1开\""));
                // Another tab swaps the title atlas; closing the hall destroys it, so the icon opens a new one.
                Assert.True(NGUIHost.Click(pad + "Tabs/TimeActive"));
                // Switching to the timed tab is what preloads this atlas, and the wait confirms it
                // is there before the hall is closed.
                s.RunUntil(() => GUIManager.Instance.GetPreloadedAtlas("Eff_DayActive_Atlas") != null);
                Assert.True(NGUIHost.Click(pad + "CloseBtn"));
                // Unity destroys objects at the end of a frame, so one frame must pass before the
                // holder can read null.
                s.Frames(1);
                Assert.Null(GUIManager._Pad_ActiveNew);
            }
        }
    }
}
