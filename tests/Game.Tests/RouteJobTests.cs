using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The jobs whose reply has another name than the request's: the rebate hall's daily box, the
    /// tower's next floor, and a battle's end on the end panel.
    /// </summary>
    public class RouteJobTests
    {
        private const string End = "UI Root/Camera/Pad_MainGUI/CopyEnd/";

        [Fact]
        public void TheRebateHallsDailyBoxIsClaimedOnce()
        {
            using (var s = new GameSession("rt_box"))
            {
                Pad_RebateHallData hall = PadDataManager._rebatehallData;
                Assert.False(hall.HaveReceiveDailyBox);
                typeof(GameManager).Assembly.GetType("CservicesRebateHall").GetMethod("SendRebateHallReceiveGift").Invoke(null, null);
                s.RunUntil(() => hall.HaveReceiveDailyBox);
                Assert.False(hall.CheckDailyTehuiRed());
            }
        }

        [Fact]
        public void AnInstanceWonShowsTheEndPanelWithItsGainsAndExitReturnsToTheMap()
        {
            using (var s = new GameSession("rt_end"))
            {
                CServicesInstance.SendEnterInstance(3001);
                s.RunUntil(() => PlayerManager.characterInfo.PlayerBattleType == BattleType.BATTLE_TYPE_SINGLE_INS);
                s.Server.FinishInstance(true);
                s.RunUntil(() => GUIManager.CopyEndPanel.IsShow());
                Assert.Contains(End + "Success/End/Exp: label \"100\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(End + "Success/ExitBtn"));
                s.RunUntil(() => !GUIManager.CopyGuidePanel.IsShow() && PlayerManager.characterInfo.PlayerBattleType == (BattleType)1);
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
        public void ATowerFloorWonOffersTheNextFloorAndEntersIt()
        {
            using (var s = new GameSession("rt_jct"))
            {
                CServicesJct.SendEnterJct();
                s.RunUntil(() => PlayerManager.characterInfo.PlayerBattleType == BattleType.BATTLE_TYPE_JCT && GUIManager.CopyGuidePanel.IsShow());
                s.Server.FinishInstance(true);
                s.RunUntil(() => GUIManager.CopyEndPanel.IsShow() && GUIManager.CopyEndPanel.NextBtn.activeSelf);
                Assert.True(NGUIHost.Click(End + "Success/NextBtn"));
                s.RunUntil(() => !GUIManager.CopyEndPanel.IsShow() && GUIManager.CopyGuidePanel.IsShow());
                // The floor cleared (2, above the one cleared before) is the tower's record now.
                CServicesJct.SendReqJctData();
                s.RunUntil(() => GameDataManager.copymapData._towerInfo != null && GameDataManager.copymapData._towerInfo.id == 3);
            }
        }
    }
}
