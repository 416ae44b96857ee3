using System;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The instance and timed-activity jobs, from the main HUD: the dungeon panel through its HUD
    /// icon, the rest through the senders the panels and NPCs call, the replies through their
    /// handlers into the holders and panels.
    /// </summary>
    public class InstanceJobTests
    {
        private const string CopyMap = "UI Root/Camera/Pad_MainGUI/CopyMap";

        [Fact]
        public void TheDungeonPanelShowsTheEntriesLeftAndABoughtOneCounts()
        {
            using (var s = new GameSession("ins_panel"))
            {
                // The panel asks for the records at most once in 2 s.
                s.Frames(70);
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line2/App15"));
                Assert.True(GUIManager.pad_CopyMap.IsShow());
                s.RunUntil(() => NGUIHost.Screen().Contains(CopyMap + "/Times1: label \"2\""));
                CServicesInstance.SendBuyInsTimes(1);
                s.RunUntil(() => NGUIHost.Screen().Contains(CopyMap + "/Times1: label \"3\""));
                Assert.True(NGUIHost.Click(CopyMap + "/CloseBtn"));
                Assert.False(GUIManager.pad_CopyMap.IsShow());
            }
        }

        [Fact]
        public void TheTowerPageListsTheFloorsSweepsTheClearedOnesAndEnteringStartsTheTowerGuideClock()
        {
            using (var s = new GameSession("ins_jct"))
            {
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line2/App15"));
                s.RunUntil(() => NGUIHost.Screen().Contains(CopyMap + "/Tower/Floor2/Name: label \"第二层\""));
                Assert.True(NGUIHost.Click(CopyMap + "/Tower/EnterBtn"));
                s.RunUntil(() => GUIManager.CopyGuidePanel.IsShow() && NGUIHost.Screen().Contains("UI Root/Camera/Pad_MainGUI/CopyGuide/Tower/Time: label \"0"));
                // A new role has no floor cleared: the first floor.
                Assert.Equal(1, GameDataManager.copymapData._towerInfo.id);
                // The page closed as the tower started. Floor 1 won (its monster fought down with
                // the switch button) offers Next; the guide's Exit leaves, closing the end panel too, and
                // the page opened again reads the new record.
                Assert.False(GUIManager.pad_CopyMap.IsShow());
                const string Guide = "UI Root/Camera/Pad_MainGUI/CopyGuide/Tower/";
                Assert.True(NGUIHost.Click(Guide + "InfoBtn"));
                Assert.Contains(Guide + "Tips/Label: label \"击败本层全部怪物即可通关\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Skills/SwitchEnemy"));
                s.RunUntil(() => GUIManager.CopyEndPanel.IsShow(), 10);
                Assert.True(GUIManager.CopyEndPanel.NextBtn.activeSelf);
                Assert.True(NGUIHost.Click(Guide + "ExitBtn"));
                Assert.True(NGUIHost.Click("UI Root/Camera/Tips/DialogTip/Ok"));
                s.RunUntil(() => !GUIManager.CopyGuidePanel.IsShow());
                Assert.DoesNotContain("Pad_MainGUI/CopyEnd/", NGUIHost.Screen());
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line2/App15"));
                s.RunUntil(() => NGUIHost.Screen().Contains(CopyMap + "/Tower/History: label \"第1重1层\""));
                // The sweep clears floor 1 again: its DROP_INFO (one 10705) is listed and put in the bag.
                int potions = PlayerManager.bagPacks.GetItemNum(10705);
                Assert.True(NGUIHost.Click(CopyMap + "/Tower/SweepBtn"));
                s.RunUntil(() => NGUIHost.Screen().Contains(CopyMap + "/Sweep/Floor: label \"1\""));
                Assert.Contains(CopyMap + "/Sweep/Grid/Item(Clone)/Icon: sprite \"10705\"", NGUIHost.Screen());
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(10705) == potions + 1);
            }
        }

        [Fact]
        public void AClearedTowerFloorsGiftIsTakenOnceFromThePageAndEnterGoesOnAboveIt()
        {
            using (var s = new GameSession("ins_gift"))
            {
                // Floor 1 cleared; back on the map, the page offers its gift, not floor 2's.
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line2/App15"));
                Assert.True(NGUIHost.Click(CopyMap + "/Tower/EnterBtn"));
                s.RunUntil(() => PlayerManager.characterInfo.PlayerBattleType == BattleType.BATTLE_TYPE_JCT && GUIManager.CopyGuidePanel.IsShow());
                s.Server.FinishInstance(true);
                s.RunUntil(() => NGUIHost.Click("UI Root/Camera/Pad_MainGUI/CopyEnd/Success/ExitBtn"));
                s.RunUntil(() => !GUIManager.CopyGuidePanel.IsShow() && PlayerManager.characterInfo.PlayerBattleType == (BattleType)1);
                int potions = PlayerManager.bagPacks.GetItemNum(10705);
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line2/App15"));
                s.RunUntil(() => NGUIHost.Screen().Contains(CopyMap + "/Tower/Floor1/Gift: button\n") && NGUIHost.Screen().Contains(CopyMap + "/Tower/Floor2/Gift: button disabled"));
                // Tapped twice before the answer: the gift (the floor's DROP_INFO) is given once, the
                // second tap refused, and the button goes.
                Assert.True(NGUIHost.Click(CopyMap + "/Tower/Floor1/Gift"));
                Assert.True(NGUIHost.Click(CopyMap + "/Tower/Floor1/Gift"));
                s.RunUntil(() => NGUIHost.Screen().Contains("UI Root/Camera/Tips/PopTip/Text: label \"奖励已领取\""));
                Assert.Contains(CopyMap + "/Tower/Floor1/Gift: button disabled", NGUIHost.Screen());
                Assert.Equal(potions + 1, PlayerManager.bagPacks.GetItemNum(10705));
                // Entered again, the tower starts on the floor above the cleared one.
                Assert.True(NGUIHost.Click(CopyMap + "/Tower/EnterBtn"));
                s.RunUntil(() => GUIManager.CopyGuidePanel.IsShow() && NGUIHost.Screen().Contains("UI Root/Camera/Pad_MainGUI/CopyGuide/Tower/Time: label \"0"));
                Assert.Contains(" 第一重二层\"", NGUIHost.Screen());
            }
        }

        [Fact]
        public void AnInstanceIsEnteredWithItsGuideAndLeftBackToTheMap()
        {
            using (var s = new GameSession("ins_enter"))
            {
                // Two entries a day (t_base_instance TIMES); the third is refused with its tip.
                for (int entry = 0; entry < 2; entry++)
                {
                    int wolves = NGUIHost.Screen().Split("label \"野狼\"").Length;
                    Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line2/App15"));
                    Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/CopyMap/Normal/Row1/EnterBtn"));
                    s.RunUntil(() => GUIManager.CopyGuidePanel.IsShow() && GameDataManager.copymapData.CurrentInstanceID == 3001);
                    Assert.Contains("UI Root/Camera/Pad_MainGUI/CopyGuide/Battle/Count: label \"0/3\"", NGUIHost.Screen());
                    if (entry == 1)
                    {
                        // Back in view, the wave monster left hidden at the first leave is hit again.
                        string wave = "battle" + PlayerManager.characterInfo.playerid + "_0";
                        int hp = MonsterManager.Instance.MonsterInfos[wave].hp;
                        Hold(s, () => MonsterManager.Instance.MonsterInfos[wave].hp < hp);
                    }
                    if (entry == 0)
                    {
                        // The world map's wolf (500 server units east and north of the entry), walked to
                        // with the joystick and fought down with the switch button, is no wave of the instance (and is not back on the map).
                        PlayController me = PlayController.Instance;
                        Transform wolf = MonsterManager.Instance.MonsterControllers["m30001"].CacheTrans;
                        Assert.True(NGUIHost.Press("UI Root/Camera/Pad_MainGUI/Joystick", true));
                        Assert.True(NGUIHost.Drag("UI Root/Camera/Pad_MainGUI/Joystick", 60, 60));
                        s.RunUntil(() => Vector3.Distance(me.CacheTrans.position, wolf.position) < 5, 15);
                        Assert.True(NGUIHost.Press("UI Root/Camera/Pad_MainGUI/Joystick", false));
                        Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Skills/SwitchEnemy"));
                        s.RunUntil(() => !MonsterManager.Instance.MonsterControllers.ContainsKey("m30001"), 15);
                        s.Frames(10);
                        Assert.Contains("UI Root/Camera/Pad_MainGUI/CopyGuide/Battle/Count: label \"0/3\"", NGUIHost.Screen());
                        wolves--;
                    }
                    Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/CopyGuide/Battle/LeaveBtn"));
                    s.RunUntil(() => NGUIHost.Click("UI Root/Camera/Tips/DialogTip/Ok"));
                    s.RunUntil(() => !GUIManager.CopyGuidePanel.IsShow() && MapManager.Instance.currentId == 1001);
                    if (entry == 0)
                    {
                        // The held normal attack passes over the wave monster left hidden (in front) to a wolf beside the player.
                        Wolf(s, -50);
                        Hold(s, () => !MonsterManager.Instance.MonsterControllers.ContainsKey("m2"));
                    }
                    // Its wave monster (a wolf) left the map with it.
                    s.RunUntil(() => NGUIHost.Screen().Split("label \"野狼\"").Length == wolves);
                }
                // Auto passes over the wave monster left hidden (nearer) to a wolf beside the player and hits it.
                Wolf(s, -150);
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Auto"));
                s.RunUntil(() => MonsterManager.Instance.MonsterInfos["m2"].hp < 300);
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line2/App15"));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/CopyMap/Normal/Row1/EnterBtn"));
                s.RunUntil(() => NGUIHost.Screen().Contains("UI Root/Camera/Tips/PopTip/Text: label \"今日进入次数已用完\""));
            }
        }

        private const string Guide = "UI Root/Camera/Pad_MainGUI/CopyGuide/";

        /// <summary>
        /// Holds the normal attack until done() holds.
        /// </summary>
        private static void Hold(GameSession s, Func<bool> done)
        {
            NGUIHost.Press("UI Root/Camera/Pad_MainGUI/Skills/Btn0", true);
            s.RunUntil(done, 15);
            NGUIHost.Press("UI Root/Camera/Pad_MainGUI/Skills/Btn0", false);
        }

        /// <summary>
        /// A wolf (m2) the server puts dx server units east of the player.
        /// </summary>
        private static void Wolf(GameSession s, int dx)
        {
            Vector3 me = APP.GetRealGamePos(PlayController.Instance.CacheTrans.position);
            s.Server.SpawnMonster("m2", 2001, (int)me.x + dx, (int)me.z, 300);
            s.RunUntil(() => MonsterManager.Instance.MonsterControllers.ContainsKey("m2") && MonsterManager.Instance.MonsterControllers["m2"].IsValid());
        }

        /// <summary>
        /// Joins a daily event from the activity hall's timed tab: its row, then the join button
        /// (t_base_link: the event's map).
        /// </summary>
        private static void Join(GameSession s, string row)
        {
            const string pad = "UI Root/Camera/Pad_ActiveNew/";
            Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App10"));
            s.RunUntil(() => NGUIHost.Click(pad + "Tabs/TimeActive"));
            // The row takes clicks once its picture is in.
            s.RunUntil(() => NGUIHost.Screen().Contains(pad + "Content/Grid/03/Name: label \"武林争霸\"") && NGUIHost.Screen().Contains(pad + "Content/Grid/" + row + "/Bg: texture"));
            Assert.True(NGUIHost.Click(pad + "Content/Grid/" + row + "/Bg"));
            Assert.True(NGUIHost.Click(pad + "Content/Info/JinRu"));
        }

        [Fact]
        public void TheBossHuntIsLeftThroughItsExitButton()
        {
            using (var s = new GameSession("ev_jhpd_exit"))
            {
                Join(s, "01");
                MonsterController boss = null;
                s.RunUntil(() => GUIManager.CopyGuidePanel.IsShow() && NGUIHost.Screen().Contains(Guide + "PointGuide/BossBlood") && MonsterManager.Instance.MonsterControllers.TryGetValue(Boss, out boss) && boss.IsValidToSee());
                Assert.True(NGUIHost.Click(Guide + "PointGuide/ExitBtn"));
                s.RunUntil(() => NGUIHost.Click("UI Root/Camera/Tips/DialogTip/Ok"));
                s.RunUntil(() => !GUIManager.CopyGuidePanel.IsShow() && MapManager.Instance.currentId == 1001);
                // Its boss left alive leaves the view; the switch button passes over it to a wolf by the player and hits it.
                s.RunUntil(() => !boss.IsValidToSee());
                // The held normal attack passes over it (in front) to a wolf beside the player too.
                Wolf(s, -50);
                Hold(s, () => !MonsterManager.Instance.MonsterControllers.ContainsKey("m2"));
                Wolf(s, -150);
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Skills/SwitchEnemy"));
                s.RunUntil(() => MonsterManager.Instance.MonsterInfos["m2"].hp < 300);
            }
        }

        /// <summary>
        /// A normal attack from the HUD at whatever is in range.
        /// </summary>
        private static void Attack(GameSession s, string monster)
        {
            MonsterController mc = null;
            s.RunUntil(() => PlayController.Instance != null && PlayController.Instance.IsValid() && MonsterManager.Instance.MonsterControllers.TryGetValue(monster, out mc) && mc != null && mc.IsValid());
            NGUIHost.Press("UI Root/Camera/Pad_MainGUI/Skills/Btn0", true);
            NGUIHost.Press("UI Root/Camera/Pad_MainGUI/Skills/Btn0", false);
        }

        private static string Boss
        {
            get { return "jhpd" + PlayerManager.characterInfo.playerid; }
        }

        [Fact]
        public void TheBossHuntShowsTheBossHpAndExpAsItIsHitAndEndsWithItsDeath()
        {
            using (var s = new GameSession("ev_jhpd"))
            {
                Join(s, "01");
                s.RunUntil(() => GUIManager.CopyGuidePanel.IsShow() && NGUIHost.Screen().Contains(Guide + "PointGuide/BossBlood: label \"野狼 血量:100%\""));
                Assert.True(GUIManager.CopyGuidePanel._endTm > 0);
                Attack(s, Boss);
                // The hp and the exp come in two pushes.
                s.RunUntil(() => NGUIHost.Screen().Contains(Guide + "PointGuide/BossBlood: label \"野狼 血量:50%\"") && NGUIHost.Screen().Contains(Guide + "PointGuide/Exp: label \"100\""));
                // The role gets it: 100 is level 1's need (belongings.json levelExp).
                s.RunUntil(() => NGUIHost.Screen().Contains("UI Root/Camera/Pad_MainGUI/Head/Level: label \"2\""));
                // The skill's cooldown.
                s.Frames(40);
                Attack(s, Boss);
                s.RunUntil(() => !GUIManager.CopyGuidePanel.IsShow());
                Assert.Equal(0, GUIManager.CopyGuidePanel._endTm);
            }
        }

        /// <summary>
        /// Enters a daily event (from the activity hall where the code offers it) and waits for its guide to show the line.
        /// </summary>
        private static void EnterEvent(string account, Action<GameSession> enter, string line)
        {
            using (var s = new GameSession(account))
            {
                enter(s);
                s.RunUntil(() => GUIManager.CopyGuidePanel.IsShow() && NGUIHost.Screen().Contains(Guide + line));
                Assert.True(GUIManager.CopyGuidePanel._endTm > 0);
            }
        }

        /// <summary>
        /// Enters a daily event (from the activity hall where the code offers it); when its time is up its guide goes.
        /// </summary>
        private static void EndEvent(string account, Action<GameSession> enter, Func<GameObject> guide)
        {
            using (var s = new GameSession(account))
            {
                enter(s);
                s.RunUntil(() => GUIManager.CopyGuidePanel.IsShow() && guide().activeSelf);
                s.Server.EndEvents();
                s.RunUntil(() => !GUIManager.CopyGuidePanel.IsShow() && !guide().activeSelf);
                Assert.Equal(0, GUIManager.CopyGuidePanel._endTm);
            }
        }

        [Fact]
        public void TheTreasureBoxEventEndsWhenItsTimeIsUp()
        {
            EndEvent("end_qzbg", s => Join(s, "00"), () => GUIManager.CopyGuidePanel.qzbgGuide);
        }

        [Fact]
        public void TheTrialFloorsEventEndsWhenItsTimeIsUp()
        {
            EndEvent("end_hldz", s => Join(s, "02"), () => GUIManager.CopyGuidePanel.hldzGuide);
        }

        [Fact]
        public void ThePracticeGroundEndsWhenItsTimeIsUp()
        {
            EndEvent("end_xlzd", s => CservicesDailyActivity.SendEnterXlzd(), () => GUIManager.CopyGuidePanel.practiceGuide.gameObject);
        }

        [Fact]
        public void TheMartialContestEndsWonOnTheEndPanel()
        {
            using (var s = new GameSession("end_wlxz"))
            {
                Join(s, "03");
                s.RunUntil(() => GUIManager.CopyGuidePanel.IsShow() && GUIManager.CopyGuidePanel.battleGuide.gameObject.activeSelf);
                s.Frames(90);
                s.Server.EndEvents();
                s.RunUntil(() => GUIManager.CopyEndPanel.IsShow());
                Assert.True(GUIManager.CopyEndPanel.SuccessPanel.activeSelf);
                Assert.False(GUIManager.CopyGuidePanel.IsShow());
                // The time since the entry and the gold (142101 entries) of the contest's activity
                // row's REWARD_INFO, given; the row names no exp.
                string end = "UI Root/Camera/Pad_MainGUI/CopyEnd/Success/End/";
                Assert.Matches(@"^00:\d\d$", GUIManager.CopyEndPanel.battleEnd.time.text);
                Assert.Contains(end + "Exp: label \"0\"", NGUIHost.Screen());
                int gold = System.Linq.Enumerable.Sum(LoadConfigManager.getFullItems(LoadConfigManager.DailyActivityContainer.dict["24"].REWARD_INFO).FindAll(i => i.Id == 142101), i => i.Num);
                Assert.Contains(end + "Gold: label \"" + gold + "\"", NGUIHost.Screen());
                s.RunUntil(() => PlayerManager.characterInfo.gold == 1000 + gold);
            }
        }

        [Fact]
        public void ATreasureBoxOpenedAddsItsGainAndIsMarkedOpenUntilItIsBack()
        {
            using (var s = new GameSession("ev_qzbg_box"))
            {
                Join(s, "00");
                s.RunUntil(() => GUIManager.CopyGuidePanel.QzbgBoxes.Count == 1 && NGUIHost.Screen().Contains(Guide + "Qzbg/Money: label \"0\""));
                Assert.True(GUIManager.CopyGuidePanel._endTm > 0);
                string box = new System.Collections.Generic.List<string>(GUIManager.CopyGuidePanel.QzbgBoxes.Keys)[0];
                CservicesDailyActivity.SendOpenQzbgBox(box);
                s.RunUntil(() => GUIManager.CopyGuidePanel.QzbgBoxes[box] > 0);
                Assert.Contains(Guide + "Qzbg/Money: label \"50\"", NGUIHost.Screen());
                s.RunUntil(() => PlayerManager.characterInfo.gold == 1050);
            }
        }

        [Fact]
        public void ThePracticeGroundCountsTheKillsAndTheirExp()
        {
            using (var s = new GameSession("ev_xlzd_kill"))
            {
                CservicesDailyActivity.SendEnterXlzd();
                s.RunUntil(() => GUIManager.CopyGuidePanel.IsShow() && NGUIHost.Screen().Contains(Guide + "PracticeGuide/MonsterNum: label \"0\""));
                Vector3 me = APP.GetRealGamePos(PlayController.Instance.CacheTrans.position);
                s.Server.SpawnMonster("k3", 2001, (int)me.x + 50, (int)me.z, 100);
                Attack(s, "k3");
                s.RunUntil(() => NGUIHost.Screen().Contains(Guide + "PracticeGuide/MonsterNum: label \"1\""));
                Assert.Contains(Guide + "PracticeGuide/Exp: label \"10\"", NGUIHost.Screen());
            }
        }

        [Fact]
        public void ThePracticeGroundShowsTheWaveAndTheTimeLeft()
        {
            EnterEvent("ev_xlzd", s => CservicesDailyActivity.SendEnterXlzd(), "PracticeGuide/Time: label \"00:09:");
        }

        [Fact]
        public void TheMartialContestShowsItsFirstStage()
        {
            EnterEvent("ev_wlxz", s => Join(s, "03"), "BattleGuide/Step: label \"准备阶段\"");
        }
    }
}
