using com.game.data.bean;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The points mall (opened from the title bar; tiles from t_base_exchange_shop) and the ruins
    /// dice board (opened from the HUD; squares from t_base_yiji), against the server stand-in.
    /// </summary>
    public class MallJobTests
    {
        private const string Mall = "UI Root/Camera/Pad_IntegralMall/";
        private const string Ruins = "UI Root/Camera/Pad_Ruins/";

        private static void OpenMall(GameSession s)
        {
            Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Title/IntegralMall"));
            // A new player's log is empty: the limited tile has its one exchange left.
            s.RunUntil(() => GUIManager.PadIntegralMall.IsShow() && GUIManager.PadIntegralMall.TileLefts[0].text == "1");
        }

        [Fact]
        public void AnExchangeFromTheTitleBarsMallIsBoughtAndLogged()
        {
            using (var s = new GameSession("mall1"))
            {
                OpenMall(s);
                Assert.Equal(2, GUIManager.PadIntegralMall.CurrentToggle);
                Assert.True(NGUIHost.Click(Mall + "Tiles/Tile1"));
                s.RunUntil(() => GameDataManager.integralmallData.GetItemNum(201) == 1);
                Assert.Equal("0", GUIManager.PadIntegralMall.TileLefts[0].text);
            }
        }

        [Fact]
        public void AnExchangeAtItsLimitIsRefused()
        {
            using (var s = new GameSession("mall2"))
            {
                OpenMall(s);
                Assert.True(NGUIHost.Click(Mall + "Tiles/Tile1"));
                s.RunUntil(() => GUIManager.PadIntegralMall.TileLefts[0].text == "0");
                Assert.True(NGUIHost.Click(Mall + "Tiles/Tile1"));
                Assert.Contains("兑换次数已用完", NGUIHost.Screen());
                // The next tile's exchange is answered after any to the refused one.
                Assert.True(NGUIHost.Click(Mall + "Tiles/Tile2"));
                s.RunUntil(() => GameDataManager.integralmallData.GetItemNum(202) == 1);
                Assert.Equal(1, GameDataManager.integralmallData.GetItemNum(201));
            }
        }

        [Fact]
        public void TheRuinsBoardStartsBuysThrowsRunsAndResetsItsCooldown()
        {
            using (var s = new GameSession("ruins1"))
            {
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Entries/StarRuins"));
                s.RunUntil(() => GUIManager.PadStarRuins.times.text == "当日剩余次数:0");
                Assert.Equal(1, PadDataManager._RuinsData._floor);
                Assert.Contains(Ruins + "Board/P4/Item: sprite \"10705\"", NGUIHost.Screen());
                // Two throws bought with diamonds.
                Assert.True(NGUIHost.Click(Ruins + "BuyBtn"));
                Assert.True(NGUIHost.Click(Ruins + "BuyPanel/Plus"));
                Assert.True(NGUIHost.Click(Ruins + "BuyPanel/OkBtn"));
                s.RunUntil(() => GUIManager.PadStarRuins.times.text == "当日剩余次数:2");
                Assert.False(GUIManager.PadStarRuins.BuyPanel.activeSelf);
                // A throw: the dice show 1 and the walker goes one square on; while the dice roll
                // and it walks, the throw button sends nothing; once it has walked, it throws again.
                Assert.True(NGUIHost.Click(Ruins + "RunBtn"));
                s.RunUntil(() => PadDataManager._RuinsData._index == 2 && GUIManager.PadStarRuins.times.text == "当日剩余次数:1");
                Assert.Equal(1, PadDataManager._RuinsData._randomNum);
                Assert.True(NGUIHost.Click(Ruins + "RunBtn"));
                // One throw bought, answered after any throw: the throws left show it sent none.
                Assert.True(NGUIHost.Click(Ruins + "BuyBtn"));
                Assert.True(NGUIHost.Click(Ruins + "BuyPanel/OkBtn"));
                s.RunUntil(() => GUIManager.PadStarRuins.times.text == "当日剩余次数:2");
                Assert.Equal(2, PadDataManager._RuinsData._index);
                s.RunUntil(() => NGUIHost.Click(Ruins + "RunBtn") && PadDataManager._RuinsData._index == 4);
                s.RunUntil(() => GUIManager.PadStarRuins.time.text.Contains("剩余时间:") && !GUIManager.PadStarRuins.time.text.EndsWith("00:00"));
                // The cooldown reset, confirmed in the dialog.
                Assert.True(NGUIHost.Click(Ruins + "ResetTimeBtn"));
                s.RunUntil(() => NGUIHost.Click("UI Root/Camera/Tips/DialogTip/Ok"));
                s.RunUntil(() => PadDataManager._RuinsData._time == 0 && GUIManager.PadStarRuins.time.text == "剩余时间:00:00");
            }
        }

        [Fact]
        public void AThrowWithoutThrowsLeftIsRefused()
        {
            using (var s = new GameSession("ruins2"))
            {
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Entries/StarRuins"));
                s.RunUntil(() => GUIManager.PadStarRuins.times.text == "当日剩余次数:0");
                Assert.True(NGUIHost.Click(Ruins + "RunBtn"));
                s.RunUntil(() => NGUIHost.Screen().Contains("次数不足"));
                Assert.Equal(1, PadDataManager._RuinsData._index);
            }
        }
    

        [Fact]
        public void ThrowsBoughtWithBoundDiamondsStopAtTheBuysLeft()
        {
            using (var s = new GameSession("ruins3"))
            {
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Entries/StarRuins"));
                s.RunUntil(() => PadDataManager._RuinsData.remTimes == 5);
                Assert.True(NGUIHost.Click(Ruins + "BindBuyBtn"));
                NGUIHost.Type(Ruins + "BuyPanel/Input", "9");
                Assert.Equal("5", GUIManager.PadStarRuins.Input.value);
                Assert.True(NGUIHost.Click(Ruins + "BuyPanel/OkBtn"));
                s.RunUntil(() => GUIManager.PadStarRuins.times.text == "当日剩余次数:5");
                Assert.Equal(0, PadDataManager._RuinsData.remTimes);
                Assert.True(NGUIHost.Click(Ruins + "BindBuyBtn"));
                Assert.Equal("0", GUIManager.PadStarRuins.Input.value);
            }
        }
    }
}
