using System.Linq;
using com.game.data.bean;
using UnityEngine;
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

        /// <summary>
        /// The guild tab's exchanges are paid in guild contribution (tile 1 costs 10, tile 2 20):
        /// each is bought and logged while the contribution lasts; a tile at its limit is refused on
        /// the screen, one the contribution can't pay by the server. The other tabs switch the tiles.
        /// </summary>
        [Fact]
        public void GuildTabExchangesArePaidInContributionAndLogged()
        {
            using (var s = new GameSession("mall1"))
            {
                // The guild panel's join and donation (not this area's screens): 30 contribution,
                // paid with 30 guild tokens (a day's gold donations stop at 10).
                s.Server.GiveItem(10241, 30);
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(10241) == 30);
                CServicesGuild.SendGuildJoin(1);
                CServicesGuild.SendGuildDonate(6, 30);
                s.RunUntil(() => GameDataManager.clanData.GetSelfInfoInGuild().currentContribution == 30);
                OpenMall(s);
                Assert.Equal(2, GUIManager.PadIntegralMall.CurrentToggle);
                Assert.Equal("30", GUIManager.PadIntegralMall.Coin.text);
                Assert.True(NGUIHost.Click(Mall + "Tiles/Tile1"));
                s.RunUntil(() => GameDataManager.integralmallData.GetItemNum(201) == 1);
                Assert.Equal("0", GUIManager.PadIntegralMall.TileLefts[0].text);
                Assert.Equal("20", GUIManager.PadIntegralMall.Coin.text);
                Assert.True(NGUIHost.Click(Mall + "Tiles/Tile1"));
                Assert.Contains("兑换次数已用完", NGUIHost.Screen());
                // 20 left: one tile 2, then none.
                Assert.True(NGUIHost.Click(Mall + "Tiles/Tile2"));
                s.RunUntil(() => GameDataManager.integralmallData.GetItemNum(202) == 1);
                Assert.True(NGUIHost.Click(Mall + "Tiles/Tile2"));
                Assert.True(NGUIHost.Click(Mall + "Tiles/Tile1"));
                s.RunUntil(() => GameDataManager.clanData.exchangeNum[202] == 1 && NGUIHost.Screen().Contains("兑换次数已用完"));
                Assert.Equal(1, GameDataManager.integralmallData.GetItemNum(202));

                Assert.True(NGUIHost.Click(Mall + "Tabs/Wins"));
                Assert.Equal(3, GUIManager.PadIntegralMall.CurrentToggle);
                Assert.False(NGUIHost.Click(Mall + "Tiles/Tile1"));
                Assert.True(NGUIHost.Click(Mall + "Tabs/Others"));
                Assert.Equal(1, GUIManager.PadIntegralMall.CurrentToggle);
                // Row 101: the red potion for 1 gold.
                Assert.Equal(110001, GUIManager.PadIntegralMall.TileItems[0].bagItem.ItemId);
                Assert.Equal(PlayerManager.characterInfo.gold.ToString(), GUIManager.PadIntegralMall.Coin.text);
                // Closed on the others tab and reopened on the guild tab: the others tab is off and
                // turns on by a click.
                Assert.True(NGUIHost.Click(Mall + "Close"));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Title/IntegralMall"));
                Assert.False(GUIManager.PadIntegralMall.toggles[0].value);
                Assert.True(NGUIHost.Click(Mall + "Tabs/Others"));
                Assert.Equal(1, GUIManager.PadIntegralMall.CurrentToggle);
                Assert.True(NGUIHost.Click(Mall + "Tabs/Guild"));
                Assert.True(NGUIHost.Click(Mall + "Tiles/Tile2"));
                Assert.True(NGUIHost.Click(Mall + "Close"));
                Assert.False(GUIManager.PadIntegralMall.IsShow());
            }
        }

        /// <summary>
        /// Without guild contribution (a new player's 0) an exchange costing 10 is refused: the count
        /// made stays 0.
        /// </summary>
        [Fact]
        public void AnExchangeTheContributionCantPayIsRefused()
        {
            using (var s = new GameSession("mall2"))
            {
                OpenMall(s);
                Assert.Equal("0", GUIManager.PadIntegralMall.Coin.text);
                Assert.True(NGUIHost.Click(Mall + "Tiles/Tile1"));
                s.RunUntil(() => GameDataManager.clanData.exchangeNum.ContainsKey(201));
                Assert.Equal(0, GameDataManager.integralmallData.GetItemNum(201));
                Assert.Equal("1", GUIManager.PadIntegralMall.TileLefts[0].text);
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
                // A reset with the cooldown at 00:00 takes nothing; two throws bought with diamonds
                // (answered after it) take their 40.
                Assert.True(NGUIHost.Click(Ruins + "ResetTimeBtn"));
                s.RunUntil(() => NGUIHost.Click("UI Root/Camera/Tips/DialogTip/Ok"));
                Assert.True(NGUIHost.Click(Ruins + "BuyBtn"));
                Assert.True(NGUIHost.Click(Ruins + "BuyPanel/Plus"));
                Assert.True(NGUIHost.Click(Ruins + "BuyPanel/OkBtn"));
                s.RunUntil(() => GUIManager.PadStarRuins.times.text == "当日剩余次数:2");
                s.RunUntil(() => PlayerManager.characterInfo.yb == 60);
                Assert.False(GUIManager.PadStarRuins.BuyPanel.activeSelf);
                // A throw: the dice show the die rolled (1..6) and the walker goes that many squares
                // on; while the dice roll and it walks, the throw button sends nothing; once it has
                // walked, it throws again.
                Assert.True(NGUIHost.Click(Ruins + "RunBtn"));
                s.RunUntil(() => GUIManager.PadStarRuins.times.text == "当日剩余次数:1");
                int index = PadDataManager._RuinsData._index;
                Assert.InRange(PadDataManager._RuinsData._randomNum, 1, 6);
                Assert.Equal(1 + PadDataManager._RuinsData._randomNum, index);
                Assert.True(NGUIHost.Click(Ruins + "RunBtn"));
                // One throw bought, answered after any throw: the throws left show it sent none.
                Assert.True(NGUIHost.Click(Ruins + "BuyBtn"));
                Assert.True(NGUIHost.Click(Ruins + "BuyPanel/OkBtn"));
                s.RunUntil(() => GUIManager.PadStarRuins.times.text == "当日剩余次数:2");
                Assert.Equal(index, PadDataManager._RuinsData._index);
                s.RunUntil(() => NGUIHost.Click(Ruins + "RunBtn") && PadDataManager._RuinsData._index > index);
                Assert.Equal(index + PadDataManager._RuinsData._randomNum, PadDataManager._RuinsData._index);
                s.RunUntil(() => GUIManager.PadStarRuins.time.text.Contains("剩余时间:") && !GUIManager.PadStarRuins.time.text.EndsWith("00:00"));
                // The cooldown reset, confirmed in the dialog.
                Assert.True(NGUIHost.Click(Ruins + "ResetTimeBtn"));
                s.RunUntil(() => NGUIHost.Click("UI Root/Camera/Tips/DialogTip/Ok"));
                s.RunUntil(() => PadDataManager._RuinsData._time == 0 && GUIManager.PadStarRuins.time.text == "剩余时间:00:00");
                // Dice forced (from the marker's square on) walk it to square 28; a 5 from there
                // passes 30 to the floor's end and on to the next floor's square 2, 31-38 skipped.
                // Three more bring it to that floor's square 16, whence a throw turns onto 31-36 and
                // the marker walks there; the next throw is sent. Ten throws are bought (a 0 typed
                // after the input's 1); each throw resets the cooldown.
                s.Server.TopUp(500);
                s.RunUntil(() => PlayerManager.characterInfo.yb == 515);
                Assert.True(NGUIHost.Click(Ruins + "BuyBtn"));
                NGUIHost.Type(Ruins + "BuyPanel/Input", "0");
                Assert.True(NGUIHost.Click(Ruins + "BuyPanel/OkBtn"));
                s.RunUntil(() => PadDataManager._RuinsData._times == 11);
                for (int at = PadDataManager._RuinsData._index, die; at < 28; at += die)
                {
                    // Square 16 (which turns) is stepped over.
                    die = System.Math.Min(28 - at, at == 10 ? 5 : 6);
                    GameServer.Server.RuinsDice.Enqueue(die);
                }
                new[] { 5, 6, 6, 2 }.ToList().ForEach(GameServer.Server.RuinsDice.Enqueue);
                int Throw()
                {
                    int from = PadDataManager._RuinsData._index;
                    Assert.True(NGUIHost.Click(Ruins + "ResetTimeBtn"));
                    s.RunUntil(() => NGUIHost.Click("UI Root/Camera/Tips/DialogTip/Ok"));
                    s.RunUntil(() => PadDataManager._RuinsData._time == 0);
                    s.RunUntil(() => NGUIHost.Click(Ruins + "RunBtn") && PadDataManager._RuinsData._index != from, 15);
                    return PadDataManager._RuinsData._index;
                }
                while (Throw() != 28) { }
                Assert.Equal(39 + 2, Throw());
                // Floor 2 (IDs 40-78) once walked into: its title and squares, the bar at a quarter,
                // the four floors' top rewards; its square 8 pays its 3 gems.
                s.RunUntil(() => NGUIHost.Screen().Contains(Ruins + "Title: texture \"ruins_2_title\""));
                string screen = NGUIHost.Screen();
                Assert.Contains(Ruins + "Board/P8/Item: sprite \"300101\"", screen);
                Assert.Equal(0.25f, GUIManager.PadStarRuins.process.fillAmount);
                Assert.Equal(4, screen.Split('\n').Count(l => l.StartsWith(Ruins + "Top/Reward") && l.Contains(": sprite")));
                int gems = PlayerManager.bagPacks.GetItemNum(300101);
                Assert.Equal(39 + 8, Throw());
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(300101) == gems + 3);
                while (Throw() != 39 + 16) { }
                int landed = Throw() - 39;
                Assert.InRange(landed, 31, 36);
                Transform walker = GUIManager.PadStarRuins.people.transform;
                s.RunUntil(() => Vector3.Distance(walker.position, GUIManager.PadStarRuins.pointList[landed - 1].transform.position) < 1e-4f);
                Throw();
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
                // Paid at 10 bound diamonds each: a new player's 50 (player.json) are spent.
                Assert.Equal(0, PlayerManager.characterInfo.bndyb);
                Assert.True(NGUIHost.Click(Ruins + "BindBuyBtn"));
                Assert.Equal("0", GUIManager.PadStarRuins.Input.value);
            }
        }
    }
}
