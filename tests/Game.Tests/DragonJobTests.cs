using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The dragon hunt (#18): the HUD entry opens the board, a roll spends a key, throws the die
    /// and walks the marker, and the slot it stops on gives its reward.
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
                Assert.True(pad.SelectSprite.activeSelf);
                Assert.Equal(pad.RewardsList[1].RewardIcon.transform, pad.SelectSprite.transform.parent);
                Assert.EndsWith("2/1", pad.ShowDragonItemNum.text);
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
                // The rename reply comes after any roll reply would have.
                CServicesPlayer.SendChangeRoleName("Keyless");
                s.RunUntil(() => PlayerManager.characterInfo.name == "Keyless");
                Pad_Dragon pad = GUIManager._Pad_Dragon;
                Assert.EndsWith("[f96657]0[-]/1", pad.ShowDragonItemNum.text);
                Assert.False(pad.dragonEffect.gameObject.activeSelf);
                Assert.Equal(Pad_Dragon.DragonState.Over, pad.dragonState);
            }
        }

        [Fact]
        public void ThePoolButtonShowsThePoolAndTheLastRoundsWinners()
        {
            using (GameSession s = new GameSession("dragon3"))
            {
                s.Server.DragonPool = 1205;
                s.Server.DragonLastRound.Add(new KeyValuePair<string, int>("Mate", 300));
                s.Server.DragonLastRound.Add(new KeyValuePair<string, int>("Lucky", 100));
                Assert.True(NGUIHost.Click(Hud + "Entries/Dragon"));
                s.RunUntil(() => GUIManager._Pad_Dragon != null && GUIManager._Pad_Dragon.DragonTimes.text.EndsWith("100/100"));
                const string pool = "UI Root/Camera/Pad_Dragon/RewardPool/";
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Dragon/PoolBtn"));
                string screen = NGUIHost.Screen();
                Assert.Contains(pool + "Pool: label \"[T1_1][T1_2][T1_0][T1_5]\"", screen);
                Assert.Contains(pool + "Names: label \"Mate\\n\\nLucky\"", screen);
                Assert.Contains(pool + "Values: label \"300\\n\\n100\"", screen);
                List<UnityEngine.GameObject> icons = GUIManager._Pad_Dragon.rewardIcons;
                Assert.True(icons[1].activeSelf);
                Assert.False(icons[2].activeSelf);
                Assert.True(NGUIHost.Click(pool + "Bg"));
                Assert.DoesNotContain(pool, NGUIHost.Screen());
            }
        }
    }
}
