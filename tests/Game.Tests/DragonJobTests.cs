using System.Linq;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The dragon hunt (#18, #47): the HUD entry opens the 19-square board, a roll spends a key,
    /// throws the die, walks the marker around the board and grows the pool, the slot it stops on
    /// gives its reward, and passing the start wins the pool.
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
                s.Server.GiveDragonKeys(20);
                s.Server.DragonLastRound.AddRange(new[] { "A", "B", "C" }.Select(n => new System.Collections.Generic.KeyValuePair<string, int>(n, 50)));
                s.RunUntil(() => PlayerManager.bagPacks.BagItemPackIndexs.Values.Any(i => i.ItemId == 145020));
                Assert.True(NGUIHost.Click(Hud + "Entries/Dragon"));
                s.RunUntil(() => GUIManager._Pad_Dragon != null && GUIManager._Pad_Dragon.DragonTimes.text.EndsWith("100/100"));
                Pad_Dragon pad = GUIManager._Pad_Dragon;
                Assert.Equal("1000", pad.RewardsListTransform.GetChild(1).Find("Label").GetComponent<UILabel>().text);
                Assert.Equal("100", pad.RewardsListTransform.GetChild(18).Find("Label").GetComponent<UILabel>().text);
                Assert.EndsWith("20/1", pad.ShowDragonItemNum.text);

                // Each roll walks the die's count around the 19 squares (square 1 the start), and
                // the square it stops on gives what its label shows; passing the start takes the
                // pool (10 diamonds a roll) as the big reward, its winner listed first.
                int pos = 1, rolls = 0, before;
                do
                {
                    before = pos;
                    rolls++;
                    Assert.True(NGUIHost.Click(Start));
                    s.RunUntil(() => PadDataManager._dragonData.ResTime == 100 - rolls && PadDataManager._dragonData.RewardPos == PadDataManager._dragonData.Pos);
                    pos = PadDataManager._dragonData.Pos;
                    Assert.Contains("Pad_Dragon/Dice/Face: sprite \"dice_" + (pos - before + 19) % 19 + "\"", NGUIHost.Screen());
                    if (pos > 1)
                    {
                        Assert.Equal(pad.RewardsList[pos - 1].ItemId, PadDataManager._dragonData.RewardItemId.ToString());
                        Assert.Equal(pad.RewardsList[pos - 1].RewardNum.text, PadDataManager._dragonData.RewardItemNum.ToString());
                    }
                }
                while (pos > before);
                s.RunUntil(() => pad.RewardPoolLabel.text == "[T1_0]");
                const string pool = "UI Root/Camera/Pad_Dragon/RewardPool/";
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Dragon/PoolBtn"));
                string screen = NGUIHost.Screen();
                Assert.Contains("UI Root/Camera/Pad_Dragon/Pool: label \"[T1_0]\"", screen);
                Assert.Contains("UI Root/Camera/Pad_Dragon/BigReward: label \"" + string.Concat((10 * rolls).ToString().Select(c => "[T8_" + c + "]")) + "\"", screen);
                Assert.Contains(pool + "Names: label \"Hero\\n\\n", screen);
                Assert.Contains(pool + "Values: label \"" + 10 * rolls + "\\n\\n", screen);
                Assert.True(NGUIHost.Click(pool + "Bg"));
                Assert.DoesNotContain(pool, NGUIHost.Screen());
            }
        }

        [Fact]
        public void TheBoardFillsThoughStartIsClickedBeforeItArrives()
        {
            using (GameSession s = new GameSession("dragon3"))
            {
                // A filled slot is named by its index: square 2 is "1".
                const string square2 = "UI Root/Camera/Pad_Dragon/Board/1/Label: label \"1000\"";
                // A refused click (no key) does not hold the board back.
                Assert.True(NGUIHost.Click(Hud + "Entries/Dragon"));
                Assert.True(NGUIHost.Click(Start));
                s.RunUntil(() => GUIManager._Pad_Dragon.DragonTimes.text.EndsWith("100/100"));
                Assert.Contains(square2, NGUIHost.Screen());
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Dragon/Close"));

                // A roll holds the board back only until its marker stops.
                s.Server.GiveDragonKeys(1);
                s.RunUntil(() => PlayerManager.bagPacks.BagItemPackIndexs.Values.Any(i => i.ItemId == 145020));
                Assert.True(NGUIHost.Click(Hud + "Entries/Dragon"));
                Assert.True(NGUIHost.Click(Start));
                // The board comes again after the stopped slot's reward, with the pool the roll grew.
                s.RunUntil(() => GUIManager._Pad_Dragon.RewardPoolLabel.text == "[T1_1][T1_0]");
                Assert.Contains(square2, NGUIHost.Screen());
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
