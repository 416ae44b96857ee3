using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Star equipment and star spirits (issues #18, #30) by clicks on Pad_StarEquip (HUD
    /// Entries/StarEquip), against the server stand-in's state of the player's star equipment.
    /// </summary>
    public class StarJobTests
    {
        internal const string Pad = "UI Root/Camera/Pad_StarEquip/";

        internal static void Open(GameSession s)
        {
            Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Entries/StarEquip"));
            s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "Star/Name: label \"天枢\""));
        }

        /// <summary>
        /// Activates treasure 1 (table id 1; its own id 1001) by its button.
        /// </summary>
        internal static void Activate(GameSession s)
        {
            Open(s);
            Assert.True(NGUIHost.Click(Pad + "Star/ActiveBtn"));
            s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "Star/DressBtn: button"));
        }

        [Fact]
        public void AStarEquipmentIsActivatedAndLevelledUpOnABagItem()
        {
            using (var s = new GameSession("star1"))
            {
                Activate(s);
                Assert.DoesNotContain(Pad + "Star/ActiveBtn", NGUIHost.Screen());
                // A level-up takes one of its EXP_ITEM (10705) from the bag.
                Assert.True(NGUIHost.Click(Pad + "Star/UpLevelBtn"));
                Assert.Contains(Pad + "UpLevel/Value: label \"1 (0/100)\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Pad + "UpLevel/Confirm"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "UpLevel/Value: label \"2 (0/200)\""));
                Assert.Contains(Pad + "Star/Level: label \"2\"", NGUIHost.Screen());
                Assert.Equal(4, PlayerManager.bagPacks.GetBagItemByItemId(10705).Num);
                // Level 10 is t_base_starability_level's last row: a level-up there is refused and takes nothing.
                s.Server.GiveItem(10705, 5);
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(10705) == 9);
                for (int level = 3; level <= 10; level++)
                {
                    Assert.True(NGUIHost.Click(Pad + "UpLevel/Confirm"));
                    s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "Star/Level: label \"" + level + "\""));
                }
                Assert.True(NGUIHost.Click(Pad + "UpLevel/Confirm"));
                s.RunUntil(() => NGUIHost.Screen().Contains("已达最高等级"));
                Assert.Equal(1, PlayerManager.bagPacks.GetItemNum(10705));
                Assert.Contains(Pad + "Star/Level: label \"10\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Pad + "Close"));
                Assert.DoesNotContain(Pad, NGUIHost.Screen());
            }
        }

        [Fact]
        public void AStarEquipmentSkillIsUpgraded()
        {
            using (var s = new GameSession("star3"))
            {
                Activate(s);
                CServicesStarEquip.SendStarEquipUpgradeSkill(1001, 200101);
                s.RunUntil(() => PadDataManager._starEquipData._dicAllStarEquipData[1001].StarLearnedSkillList.Contains(200102));
                Assert.Equal(200102, PadDataManager._starEquipData._dicAllStarEquipData[1001]._dicNowStarSkillID[2001].ID);
            }
        }

        [Fact]
        public void AFilledSocketsGemIsComposedIntoTheNextOne()
        {
            using (var s = new GameSession("star4"))
            {
                Activate(s);
                Assert.True(NGUIHost.Click(Pad + "Star/Attach1"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "Star/Attach1/Icon: sprite \"300101\""));
                // The compose (t_base_compose 1: one 300101 into 300102) takes another from the bag and its MONEY, 100 gold.
                s.Server.GiveItem(300101);
                s.RunUntil(() => PlayerManager.bagPacks.GetPlayerBackPackId(300101) != 0);
                Assert.True(NGUIHost.Click(Pad + "Star/Attach1"));
                int gold = PlayerManager.characterInfo.gold;
                Assert.True(NGUIHost.Click(Pad + "Compose/ComposeBtn"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "Star/Attach1/Icon: sprite \"300102\""));
                Assert.DoesNotContain(Pad + "Compose/", NGUIHost.Screen());
                Assert.Equal(0, PlayerManager.bagPacks.GetPlayerBackPackId(300101));
                Assert.Equal(gold - 100, PlayerManager.characterInfo.gold);
            }
        }
    }
}
