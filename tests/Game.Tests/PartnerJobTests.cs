using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The partner jobs (issue #17): the partner panel opened from the HUD and driven through its
    /// buttons, or, where the panel's part is out of reach, the senders its buttons call; the
    /// replies reach Pad_PartnerData and the panel through their handlers. The new player wears
    /// partner 1 (belongings.json: backpack id 30) and exp potions (bag entry 1), which pay for level-ups and aptitude.
    /// </summary>
    public class PartnerJobTests
    {
        private const int PartnerId = 30;
        private const string Panel = "UI Root/Camera/Pad_Partner/";

        private static GameSession Open(string account)
        {
            GameSession s = new GameSession(account);
            Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App5"));
            s.RunUntil(() => GUIManager._Pad_Partner != null && GUIManager._Pad_Partner.IsShow());
            return s;
        }

        private static Pad_Partner Pad
        {
            get { return GUIManager._Pad_Partner; }
        }

        private static PartnerData Partner
        {
            get { return PadDataManager._partnerData._dicAllPartnerData[PartnerId]; }
        }

        [Fact]
        public void ThePanelListsTheWornPartnerWithItsStats()
        {
            using (var s = Open("partner1"))
            {
                Assert.Equal("灵狐", Pad.PartnerName.text);
                Assert.Equal("1", Pad.PartnerLevel.text);
                Assert.Equal(Partner.FightPoint.ToString(), Pad.PartnerFightPoint.text);
                Assert.Contains(Panel + "PartnersGrid/0/SpriteIcon: sprite \"equip_310101\"", NGUIHost.Screen());
            }
        }

        [Fact]
        public void RenamingThePartnerShowsTheNewName()
        {
            using (var s = Open("partner2"))
            {
                NGUIHost.Click(Panel + "Buttons/ChangeName");
                NGUIHost.Type(Panel + "ChangeNamePanel/Name", "Fox");
                NGUIHost.Click(Panel + "ChangeNamePanel/Confirm");
                s.RunUntil(() => Pad.PartnerName.text == "Fox");
                Assert.False(Pad.ChangeNamePanel.activeSelf);
                Assert.Equal("Fox", PlayerManager.bagPacks.EquipmentPackIndexs[PartnerId].PartnerName);
            }
        }

        [Fact]
        public void AnEmptyNameIsRefused()
        {
            using (var s = Open("partner3"))
            {
                NGUIHost.Click(Panel + "Buttons/ChangeName");
                NGUIHost.Click(Panel + "ChangeNamePanel/Confirm");
                s.Frames(30);
                Assert.True(Pad.ChangeNamePanel.activeSelf);
                Assert.Equal("灵狐", Pad.PartnerName.text);
            }
        }

        [Fact]
        public void AnExpItemLevelsThePartnerUpAndHoldingRepeats()
        {
            using (var s = Open("partner4"))
            {
                NGUIHost.Click(Panel + "Buttons/LevelUp");
                Assert.True(NGUIHost.Press(Panel + "LevelUpNeeds/0/Use", true));
                s.RunUntil(() => Partner.PartnerLevel == 3);
                NGUIHost.Press(Panel + "LevelUpNeeds/0/Use", false);
                // A request sent just before the release may still be answered.
                s.Frames(30);
                int level = PlayerManager.bagPacks.EquipmentPackIndexs[PartnerId].PartnerLevel;
                s.Frames(60);
                Assert.Equal(level, PlayerManager.bagPacks.EquipmentPackIndexs[PartnerId].PartnerLevel);
                Assert.Equal(level.ToString(), Pad.PartnerLevel.text);
            }
        }

        [Fact]
        public void UpgradingAptitudeRaisesItsLevel()
        {
            using (var s = Open("partner5"))
            {
                NGUIHost.Click(Panel + "Buttons/Qualific");
                NGUIHost.Click(Panel + "UpQualificBtn");
                s.RunUntil(() => Partner.QualificLevel == 1);
                Assert.Equal(1, PlayerManager.bagPacks.EquipmentPackIndexs[PartnerId].QualificLevel);
            }
        }

        [Fact]
        public void ThePartnerIsSentToFightAndRecalled()
        {
            using (var s = Open("partner6"))
            {
                NGUIHost.Click(Panel + "OnFightBtn");
                s.RunUntil(() => PadDataManager._partnerData.NowFightPartnerPlayerBackpackID == PartnerId);
                Assert.True(GUIManager.MainGUIPanel.PartnerHeadMain.activeSelf);
                NGUIHost.Click(Panel + "OnFightBtn");
                s.RunUntil(() => PadDataManager._partnerData.NowFightPartnerPlayerBackpackID == 0);
            }
        }

        [Fact]
        public void ASkillIsLearnedUpgradedAndRemoved()
        {
            using (var s = Open("partner7"))
            {
                CServicesPartner.SendParnterSkillUpgrade(PartnerId, 200101);
                s.RunUntil(() => Partner.PartnerLearnedSkillList.Contains(200101));
                CServicesPartner.SendParnterSkillUpgrade(PartnerId, 200101);
                s.RunUntil(() => Partner.PartnerLearnedSkillList.Contains(200102));
                Assert.DoesNotContain(200101, Partner.PartnerLearnedSkillList);
                CServicesPartner.SendParnterSkillRemove(PartnerId, 200102);
                s.RunUntil(() => !Partner.PartnerLearnedSkillList.Contains(200102));
            }
        }

        [Fact]
        public void ThePartnerIsBoundToASoulArrayAndUnbound()
        {
            using (var s = Open("partner8"))
            {
                CServicesPartner.SendParnterFUTI(PartnerId, 1);
                s.RunUntil(() => Partner.IsPossessed);
                Assert.Equal(PartnerId, PadDataManager._partnerData.magicArrayList[0].PartnerPlayerBackpackID);
                CServicesPartner.SendParnterDetach(PartnerId, 1);
                s.RunUntil(() => !Partner.IsPossessed);
            }
        }

        [Fact]
        public void TheCatalogueShowsEveryPartner()
        {
            using (var s = Open("partner9"))
            {
                NGUIHost.Click(Panel + "Tabs/IllustrationBtn");
                s.Frames(5);
                Assert.True(Pad.Panels[2].activeSelf);
                Assert.Equal("灵狐", PadDataManager._partnerData._dicAllIlluPartnerData[1].Name);
                Assert.Contains(Panel + "IlluScroll/IlluPartnerGrid/", NGUIHost.Screen());
            }
        }
    }
}
