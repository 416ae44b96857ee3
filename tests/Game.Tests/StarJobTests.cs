using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Star equipment and star spirits by clicks on Pad_StarEquip (HUD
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
        public void AStarEquipmentSkillIsUpgradedByItsPlusButton()
        {
            using (var s = new GameSession("star3"))
            {
                // The activation gives the table's skill (t_base_starability SKILL 200101); its button (named by its index) opens its view.
                Activate(s);
                Assert.True(NGUIHost.Click(Pad + "Star/0"));
                Assert.Contains(Pad + "UpLevel/Name: label \"200101\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Pad + "Star/0/Plus"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "UpLevel/Name: label \"200102\""));
                Assert.Contains(Pad + "Star/0/Level: label \"2\"", NGUIHost.Screen());
                // 200102 is t_base_fz_skill's last level of the skill: refused.
                Assert.True(NGUIHost.Click(Pad + "Star/0/Plus"));
                s.RunUntil(() => NGUIHost.Screen().Contains("已达最高等级"));
                Assert.Contains(Pad + "Star/0/Level: label \"2\"", NGUIHost.Screen());
            }
        }

        [Fact]
        public void AWornStarEquipmentIsTakenOff()
        {
            using (var s = new GameSession("star5"))
            {
                Activate(s);
                // Not worn: nothing to take off.
                Assert.DoesNotContain(Pad + "Star/OffDressBtn", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Pad + "Star/DressBtn"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "Star/OffDressBtn: button"));
                Assert.True(NGUIHost.Click(Pad + "Star/OffDressBtn"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "Star/DressBtn: button"));
                Assert.DoesNotContain(Pad + "Star/OffDressBtn", NGUIHost.Screen());
                // The stand-in keeps it off: after a re-login it is still not worn.
                SocialJobTests.Relogin(s, "star5");
                Open(s);
                Assert.Contains(Pad + "Star/DressBtn: button", NGUIHost.Screen());
            }
        }

        [Fact]
        public void AFilledSocketIsClearedAndItsGemGoesBackToTheBag()
        {
            using (var s = new GameSession("star6"))
            {
                Activate(s);
                Assert.True(NGUIHost.Click(Pad + "Star/Attach1"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "Star/Attach1/Icon: sprite \"300101\""));
                // An empty socket has nothing to clear: its click opens no view (and the bag has no gem left to set).
                Assert.True(NGUIHost.Click(Pad + "Star/Attach2"));
                Assert.DoesNotContain(Pad + "Compose/", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Pad + "Star/Attach1"));
                Assert.True(NGUIHost.Click(Pad + "Compose/ClearBtn"));
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(300101) == 1 && !NGUIHost.Screen().Contains(Pad + "Star/Attach1/Icon: sprite \"300101\""));
                Assert.DoesNotContain(Pad + "Compose/", NGUIHost.Screen());
            }
        }

        [Fact]
        public void AStarEquipmentStepsUpOnceItsSixSocketsHoldGemsOfItsStep()
        {
            using (var s = new GameSession("star7"))
            {
                Activate(s);
                s.Server.GiveItem(300101, 5);
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(300101) == 6);
                for (int pos = 1; pos <= 5; pos++)
                {
                    Assert.True(NGUIHost.Click(Pad + "Star/Attach" + pos));
                    s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "Star/Attach" + pos + "/Icon: sprite \"300101\""));
                }
                // Five of six sockets filled: CheckCanUpStep refuses, nothing is sent.
                Assert.True(NGUIHost.Click(Pad + "Star/UpStepBtn"));
                s.Frames(20);
                Assert.Equal(1, PadDataManager._starEquipData._dicAllStarEquipData[1001].StarStepNum);
                Assert.True(NGUIHost.Click(Pad + "Star/Attach6"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "Star/Attach6/Icon: sprite \"300101\""));
                string power = Pad + "Star/FightPoint: label \"" + PadDataManager._starEquipData._dicAllStarEquipData[1001].StarFightPoint + "\"";
                Assert.Contains(power, NGUIHost.Screen());
                // Step 2 adds its UP_PRO group (1,20 instead of 1,10) to the power.
                Assert.True(NGUIHost.Click(Pad + "Star/UpStepBtn"));
                s.RunUntil(() => PadDataManager._starEquipData._dicAllStarEquipData[1001].StarStepNum == 2);
                Assert.DoesNotContain(power, NGUIHost.Screen());
            }
        }

        /// <summary>
        /// Opens the panel, draws a spirit and sets it in the first socket of spirit map 1.
        /// </summary>
        private static void SetASpirit(GameSession s)
        {
            Open(s);
            Assert.True(NGUIHost.Click(Pad + "Spirit/DrawBtn"));
            s.RunUntil(() => PadDataManager._starEquipData._dicAllStarSpiritData.Count == 1);
            Assert.True(NGUIHost.Click(Pad + "Spirit/Map1"));
            s.RunUntil(() => PadDataManager._starEquipData.NowSelectStarSpiritMapID == 1);
            Assert.True(NGUIHost.Click(Pad + "Spirit/Attach1"));
            s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "Spirit/Attach1/Icon: sprite \"10705\""));
        }

        [Fact]
        public void ASpiritInASocketIsFedAFreeSpiritAndLevelsUp()
        {
            using (var s = new GameSession("star8"))
            {
                SetASpirit(s);
                s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "Spirit/Exp: label \"0/100\""));
                // No free spirit to feed: nothing is sent.
                Assert.True(NGUIHost.Click(Pad + "Spirit/Attach1/Add"));
                s.Frames(20);
                Assert.Contains(Pad + "Spirit/Level: label \"1\"", NGUIHost.Screen());
                // A second spirit fed gives its row's EXP (100): level 2, whose row needs 200 (t_base_starrune_level).
                Assert.True(NGUIHost.Click(Pad + "Spirit/DrawBtn"));
                s.RunUntil(() => PadDataManager._starEquipData._dicAllStarSpiritData.Count == 2);
                Assert.True(NGUIHost.Click(Pad + "Spirit/Attach1/Add"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "Spirit/Level: label \"2\""));
                Assert.Contains(Pad + "Spirit/Exp: label \"0/200\"", NGUIHost.Screen());
                // The stand-in keeps it: reopened, the panel asks again and gets the one spirit at level 2.
                StarSpiritData fed = PadDataManager._starEquipData._dicAllStarSpiritData[1];
                Assert.True(NGUIHost.Click(Pad + "Close"));
                Open(s);
                s.RunUntil(() => PadDataManager._starEquipData._dicAllStarSpiritData.Count == 1 && PadDataManager._starEquipData._dicAllStarSpiritData[1] != fed);
                Assert.Equal(2, PadDataManager._starEquipData._dicAllStarSpiritData[1].Level);
            }
        }

        [Fact]
        public void ASpiritIsTakenOutOfItsSocketByItsClick()
        {
            using (var s = new GameSession("star9"))
            {
                SetASpirit(s);
                Assert.True(NGUIHost.Click(Pad + "Spirit/Attach1"));
                s.RunUntil(() => !NGUIHost.Screen().Contains(Pad + "Spirit/Attach1/Icon: sprite \"10705\""));
                Assert.False(PadDataManager._starEquipData._dicAllStarSpiritData[1].isInlay);
                // The stand-in keeps it out: reopened, the panel asks again and gets it as free.
                StarSpiritData spirit = PadDataManager._starEquipData._dicAllStarSpiritData[1];
                Assert.True(NGUIHost.Click(Pad + "Close"));
                Open(s);
                s.RunUntil(() => PadDataManager._starEquipData._listAllStarSpirit.Count == 1 && PadDataManager._starEquipData._listAllStarSpirit[0] != spirit);
                Assert.False(PadDataManager._starEquipData._dicAllStarSpiritData[1].isInlay);
            }
        }

        [Fact]
        public void ASetSpiritIsDrawnInItsSocketAfterARelogin()
        {
            using (var s = new GameSession("star10"))
            {
                SetASpirit(s);
                // As in a new client process, the holder starts with no map chosen: the login tells the kept one.
                PadDataManager._starEquipData = new Pad_StarEquipData();
                SocialJobTests.Relogin(s, "star10");
                // The panel is built anew; the spirit list asked on opening draws the chosen map's socket.
                Open(s);
                s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "Spirit/Attach1/Icon: sprite \"10705\""));
                Assert.Contains(Pad + "Spirit/Exp: label \"0/100\"", NGUIHost.Screen());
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
