using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The jobs whose reply has another name than the request's: the
    /// tower's, trial floors' and boss floors' next floor, the boss floors' time bought, the tower
    /// ranking, and a battle's end on the end panel.
    /// </summary>
    public class RouteJobTests
    {
        private const string End = "UI Root/Camera/Pad_MainGUI/CopyEnd/";

        [Fact]
        public void AnInstanceWonShowsTheEndPanelWithItsGainsAndExitReturnsToTheMap()
        {
            using (var s = new GameSession("rt_end"))
            {
                // Entered from the dungeon page; its waves (MAX_SEQ 3) come one after another, each
                // fought down with the switch button, and the last one killed wins it.
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line2/App15"));
                s.RunUntil(() => NGUIHost.Click("UI Root/Camera/Pad_MainGUI/CopyMap/Normal/Row1/EnterBtn"));
                s.RunUntil(() => PlayerManager.characterInfo.PlayerBattleType == BattleType.BATTLE_TYPE_SINGLE_INS);
                for (int i = 0; i < 20 && !GUIManager.CopyEndPanel.IsShow(); i++)
                {
                    Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Skills/SwitchEnemy"));
                    int frames = 0;
                    s.RunUntil(() => GUIManager.CopyEndPanel.IsShow() || ++frames == 60);
                }
                Assert.True(GUIManager.CopyEndPanel.IsShow());
                Assert.Contains("UI Root/Camera/Pad_MainGUI/CopyGuide/Battle/Count: label \"3/3\"", NGUIHost.Screen());
                // The time since the entry, within the first of VAL_DATA's limits (three stars),
                // and the gains of the instance's BASE_REWARD_INFO (exp,gold), the gold given.
                Assert.Matches("00:[0-5][0-9]", GUIManager.CopyEndPanel.battleEnd.time.text);
                Assert.True(GUIManager.CopyEndPanel.Stars[2].activeSelf);
                string[] gains = (LoadConfigManager.InstanceContainer.dict["3001"].BASE_REWARD_INFO + ",0,0").Split(',');
                Assert.Contains(End + "Success/End/Exp: label \"" + (gains[0] == "" ? "0" : gains[0]) + "\"", NGUIHost.Screen());
                string gold = gains[0] == "" ? "0" : gains[1];
                Assert.Contains(End + "Success/End/Gold: label \"" + gold + "\"", NGUIHost.Screen());
                s.RunUntil(() => NGUIHost.Screen().Contains("UI Root/Camera/Pad_MainGUI/Title/Gold: label \"" + (1000 + int.Parse(gold)) + "\""));
                // Its 100 exp are level 1's need (belongings.json levelExp): the HUD shows level 2.
                s.RunUntil(() => NGUIHost.Screen().Contains("UI Root/Camera/Pad_MainGUI/Head/Level: label \"2\""));
                Assert.True(NGUIHost.Click(End + "Success/ExitBtn"));
                s.RunUntil(() => !GUIManager.CopyGuidePanel.IsShow() && PlayerManager.characterInfo.PlayerBattleType == (BattleType)1);
            }
        }

        [Fact]
        public void AMapLeftByItsExitShowsWhoStandsOnTheWorldMap()
        {
            using (var s = new GameSession("rt_quit"))
            using (var mate = new CombatJobTests.OtherPlayer(s, "Stayer"))
            {
                // The experience instance's map (8), from the activity hall, left by its guide's Exit.
                const string pad = "UI Root/Camera/Pad_ActiveNew/";
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App10"));
                s.RunUntil(() => NGUIHost.Click(pad + "Content/Grid/00/Bg"));
                Assert.True(NGUIHost.Click(pad + "Content/Info/JinRu"));
                s.RunUntil(() => MapManager.Instance.currentId == 8 && NGUIHost.Click("UI Root/Camera/Pad_MainGUI/CopyGuide/ExperienceGuide/ExitBtn"));
                Assert.True(NGUIHost.Click("UI Root/Camera/Tips/SystemTip/Ok"));
                // Back on 1001, the other player standing there is in view again.
                s.RunUntil(() => MapManager.Instance.currentId == 1001 && NGUIHost.Screen().Contains(": label \"Stayer\""));
            }
        }

        [Fact]
        public void AMapWithoutASceneDoesNotBlockTheNextMapsScene()
        {
            using (var s = new GameSession("rt_noscene"))
            {
                // The treasure-box event's map (5001) names no scene, so its load fails.
                CServicesMap.Transfer(5001, 1);
                s.RunUntil(() => MapManager.Instance.currentId == 5001 && UnityEngine.GameObject.Find("map_1001") == null);
                s.RunUntil(() => !SystemManager.Loading.IsLoading);
                CServicesMap.Transfer(1002, 1);
                s.RunUntil(() => UnityEngine.GameObject.Find("map_1002") != null);
            }
        }

        [Fact]
        public void AnInstanceLostShowsTheFailView()
        {
            using (var s = new GameSession("rt_fail"))
            {
                CServicesInstance.SendEnterInstance(3001);
                s.RunUntil(() => PlayerManager.characterInfo.PlayerBattleType == BattleType.BATTLE_TYPE_SINGLE_INS);
                s.Server.FinishInstance(false);
                s.RunUntil(() => GUIManager.CopyEndPanel.IsShow());
                Assert.True(GUIManager.CopyEndPanel.FailPanel.activeSelf);
                Assert.False(GUIManager.CopyEndPanel.SuccessPanel.activeSelf);
            }
        }

        [Fact]
        public void ATowerFloorWonAtTheTopRefusesTheNextFloor()
        {
            using (var s = new GameSession("rt_jct"))
            {
                CServicesJct.SendEnterJct();
                s.RunUntil(() => PlayerManager.characterInfo.PlayerBattleType == BattleType.BATTLE_TYPE_JCT && GUIManager.CopyGuidePanel.IsShow());
                // A new role's first floor, won, offers Next, which enters floor 2.
                s.Server.FinishInstance(true);
                s.RunUntil(() => GUIManager.CopyEndPanel.IsShow());
                Assert.True(NGUIHost.Click(End + "Success/NextBtn"));
                s.RunUntil(() => GUIManager.CopyGuidePanel.IsShow() && NGUIHost.Screen().Contains("UI Root/Camera/Pad_MainGUI/CopyGuide/Tower/Time: label \"0") && NGUIHost.Screen().Contains("第一重二层\""));
                Assert.False(GUIManager.CopyEndPanel.IsShow());
                int potions = PlayerManager.bagPacks.GetItemNum(10705);
                s.Server.FinishInstance(true);
                s.RunUntil(() => GUIManager.CopyEndPanel.IsShow());
                // Floor 2, t_base_jct's last, drops its DROP_INFO into the bag.
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(10705) == potions + 2);
                // The end panel offers no Next at the top; asked for all the same, the floor is refused.
                Assert.False(GUIManager.CopyEndPanel.NextBtn.activeSelf);
                CServicesJct.SendEnterNextjct();
                // The floor cleared (2) is the tower's record; no floor 3 is entered.
                CServicesJct.SendReqJctData();
                s.RunUntil(() => GameDataManager.copymapData._towerInfo != null && GameDataManager.copymapData._towerInfo.finishedId == 2);
                Assert.Equal(2, GameDataManager.copymapData._towerInfo.id);
            }
        }
        private const string Guide = "UI Root/Camera/Pad_MainGUI/CopyGuide/";

        [Fact]
        public void TheTrialFloorsGoOnToTheNextFloor()
        {
            using (var s = new GameSession("rt_hldz"))
            {
                CservicesDailyActivity.SendEnterHldz();
                s.RunUntil(() => NGUIHost.Screen().Contains(Guide + "Hldz/Floor: label \"1\""));
                Assert.True(GUIManager.CopyGuidePanel._endTm > 0);
                CservicesDailyActivity.SendEnterNextHldz(1);
                s.RunUntil(() => NGUIHost.Screen().Contains(Guide + "Hldz/Floor: label \"2\""));
                Assert.True(GUIManager.CopyGuidePanel.IsShow());
            }
        }

        [Fact]
        public void TheBossFloorsGoOnToTheNextFloorWithItsOwnClockAndBoughtTimeAddsFiveMinutes()
        {
            using (var s = new GameSession("rt_zldt"))
            {
                CServicesInstance.SendEnterZLDT(1);
                s.RunUntil(() => GUIManager.CopyGuidePanel.IsShow() && NGUIHost.Screen().Contains(Guide + "Battle/Close/Time: label \"0"));
                long first = GUIManager.CopyGuidePanel._endTm;
                // A second on, the next floor's own clock ends later than the first's.
                System.Threading.Thread.Sleep(1000);
                CServicesInstance.SendEnterNextZLDT();
                s.RunUntil(() => GUIManager.CopyGuidePanel._endTm > first);
                long end = GUIManager.CopyGuidePanel._endTm;
                CServicesInstance.SendZldtBuyTime();
                s.RunUntil(() => GUIManager.CopyGuidePanel._endTm == end + 300);
            }
        }

        [Fact]
        public void TheTowerRankingShowsTheFloorJustCleared()
        {
            using (var s = new GameSession("rt_rank"))
            {
                CServicesJct.SendEnterJct();
                s.RunUntil(() => PlayerManager.characterInfo.PlayerBattleType == BattleType.BATTLE_TYPE_JCT && GUIManager.CopyGuidePanel.IsShow());
                s.Server.FinishInstance(true);
                s.RunUntil(() => GUIManager.CopyEndPanel.IsShow());
                CServicesRank.SendGetJctRank(1, 1);
                s.RunUntil(() => GameDataManager.rankData.nineRank != null);
                Assert.Equal(1, GameDataManager.rankData.nineRank.JctID);
                Assert.Equal(1, GameDataManager.rankData.nineRank.PlayerRank);
                Assert.Equal("Hero", GameDataManager.rankData.nineRank.RankList[0].BaseMsg.PlayerName);
            }
        }
    }
}
