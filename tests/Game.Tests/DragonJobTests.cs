using System.Linq;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The dragon hunt (#18): the HUD entry opens the board, a roll spends a key, throws the die,
    /// walks the marker and grows the pool, and the slot it stops on gives its reward.
    /// </summary>
    public class DragonJobTests
    {
        private const string Hud = "UI Root/Camera/Pad_MainGUI/";
        private const string Start = "UI Root/Camera/Pad_Dragon/Start";

        [Fact]
        public void ARollMovesTheMarkerAndTheStoppedSlotsRewardIsTaken()
        {
            using (GameSession s = new GameSession("dragon1"))
            {
                s.Server.GiveDragonKeys(3);
                s.Server.DragonLastRound.AddRange(new[] { "A", "B", "C" }.Select(n => new System.Collections.Generic.KeyValuePair<string, int>(n, 50)));
                s.RunUntil(() => PlayerManager.bagPacks.BagItemPackIndexs.Values.Any(i => i.ItemId == 145020));
                Assert.True(NGUIHost.Click(Hud + "Entries/Dragon"));
                s.RunUntil(() => GUIManager._Pad_Dragon != null && GUIManager._Pad_Dragon.DragonTimes.text.EndsWith("100/100"));
                Pad_Dragon pad = GUIManager._Pad_Dragon;
                Assert.Equal("50", pad.RewardsListTransform.GetChild(1).Find("Label").GetComponent<UILabel>().text);
                Assert.EndsWith("3/1", pad.ShowDragonItemNum.text);

                Assert.True(NGUIHost.Click(Start));
                s.RunUntil(() => PadDataManager._dragonData.RewardPos == 2);
                Assert.Equal(2, PadDataManager._dragonData.Pos);
                Assert.Equal(99, PadDataManager._dragonData.ResTime);
                Assert.Equal(142106, PadDataManager._dragonData.RewardItemId);
                Assert.Equal(50, PadDataManager._dragonData.RewardItemNum);
                Assert.EndsWith("2/1", pad.ShowDragonItemNum.text);
                // The slot's 50 diamonds are the role's; the roll put 10 into the pool, and the
                // open board's pool lists the player first of the latest three winners; the board's
                // last slot ended the lap, and the marker is back at the start.
                s.RunUntil(() => PlayerManager.characterInfo.yb == 150);
                const string pool = "UI Root/Camera/Pad_Dragon/RewardPool/";
                s.RunUntil(() => PadDataManager._dragonData.LastRewardNameList.FirstOrDefault() == "Hero");
                Assert.False(pad.SelectSprite.activeSelf);
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Dragon/PoolBtn"));
                string screen = NGUIHost.Screen();
                Assert.Contains("UI Root/Camera/Pad_Dragon/Pool: label \"[T1_1][T1_0]\"", screen);
                Assert.Contains(pool + "Names: label \"Hero\\n\\nA\\n\\nB\"", screen);
                Assert.Contains(pool + "Values: label \"50\\n\\n50\\n\\n50\"", screen);
                Assert.True(NGUIHost.Click(pool + "Bg"));
                Assert.DoesNotContain(pool, NGUIHost.Screen());
            }
        }

        [Fact]
        public void WithoutAKeyTheDieIsNotThrown()
        {
            using (GameSession s = new GameSession("dragon2"))
            {
                Assert.True(NGUIHost.Click(Hud + "Entries/Dragon"));
                s.RunUntil(() => GUIManager._Pad_Dragon != null && GUIManager._Pad_Dragon.DragonTimes.text.EndsWith("100/100"));
                Assert.True(NGUIHost.Click(Start));
                Assert.Contains("UI Root/Camera/Tips/PopTip/Text: label \"寻龙令不足\"", NGUIHost.Screen());
                // The rename reply comes after any roll reply would have.
                s.Server.GiveItem(141000);
                CServicesPlayer.SendChangeRoleName("Keyless");
                s.RunUntil(() => PlayerManager.characterInfo.name == "Keyless");
                Pad_Dragon pad = GUIManager._Pad_Dragon;
                Assert.EndsWith("[f96657]0[-]/1", pad.ShowDragonItemNum.text);
                Assert.False(pad.dragonEffect.gameObject.activeSelf);
                Assert.Equal(Pad_Dragon.DragonState.Over, pad.dragonState);
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Dragon/Close"));
                Assert.False(pad.IsShow());
            }
        }
    }
}
