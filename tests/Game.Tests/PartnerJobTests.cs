using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The partner jobs (issue #17) through the senders the partner panel's buttons call, the
    /// replies' handlers and the partner holder (Pad_PartnerData), on the partner the new player
    /// wears (belongings.json: backpack id 30, partner 1, exp pills in bag entry 20).
    /// </summary>
    public class PartnerJobTests
    {
        private const int PartnerId = 30;

        private static GameSession Start(string account)
        {
            GameSession s = new GameSession(account);
            // What the partner panel does on opening.
            PadDataManager._partnerData.initPartnerData();
            return s;
        }

        private static PartnerData Partner
        {
            get { return PadDataManager._partnerData._dicAllPartnerData[PartnerId]; }
        }

        [Fact]
        public void TheWornPartnerIsListedWithItsStats()
        {
            using (var s = Start("partner1"))
            {
                Assert.Equal(1, PadDataManager._partnerData.OnEquipPartnerCount);
                Assert.Equal("灵狐", Partner.Name);
                Assert.Equal(1, Partner.PartnerLevel);
                Assert.True(Partner.FightPoint > 0);
            }
        }

        [Fact]
        public void RenamingThePartnerKeepsTheNewName()
        {
            using (var s = Start("partner2"))
            {
                CServicesPartner.SendParnterChangeName(PartnerId, "Fox");
                s.RunUntil(() => Partner.Name == "Fox");
                Assert.Equal("Fox", PlayerManager.bagPacks.EquipmentPackIndexs[PartnerId].PartnerName);
            }
        }

        [Fact]
        public void AnEmptyNameLeavesThePartnersName()
        {
            using (var s = Start("partner9"))
            {
                CServicesPartner.SendParnterChangeName(PartnerId, "");
                CServicesPartner.SendParnterChangeName(PartnerId, "Fox");
                s.RunUntil(() => Partner.Name == "Fox");
                CServicesPartner.SendParnterChangeName(PartnerId, "");
                s.Frames(30);
                Assert.Equal("Fox", Partner.Name);
            }
        }

        [Fact]
        public void AnExpItemRaisesThePartnersLevel()
        {
            using (var s = Start("partner3"))
            {
                CServicesPartner.SendParnterUpgrade(PartnerId, 20);
                s.RunUntil(() => PlayerManager.bagPacks.EquipmentPackIndexs[PartnerId].PartnerLevel == 2);
                Assert.Equal(2, Partner.PartnerLevel);
            }
        }

        [Fact]
        public void UpgradingAptitudeRaisesItsLevel()
        {
            using (var s = Start("partner4"))
            {
                CServicesPartner.SendPartnerUpZIZHI(PartnerId);
                s.RunUntil(() => PlayerManager.bagPacks.EquipmentPackIndexs[PartnerId].QualificLevel == 1);
                Assert.Equal(1, Partner.QualificLevel);
            }
        }

        [Fact]
        public void ASkillIsLearnedUpgradedAndRemoved()
        {
            using (var s = Start("partner5"))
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
        public void ThePartnerIsSentToFightAndRecalled()
        {
            using (var s = Start("partner6"))
            {
                CServicesPartner.SendParnterFight(PartnerId, 1);
                s.RunUntil(() => PadDataManager._partnerData.NowFightPartnerPlayerBackpackID == PartnerId);
                Assert.True(GUIManager.MainGUIPanel.PartnerHeadMain.activeSelf);
                CServicesPartner.SendParnterFight(PartnerId, 0);
                s.RunUntil(() => PadDataManager._partnerData.NowFightPartnerPlayerBackpackID == 0);
            }
        }

        [Fact]
        public void ThePartnerIsBoundToASoulArrayAndUnbound()
        {
            using (var s = Start("partner7"))
            {
                CServicesPartner.SendParnterFUTI(PartnerId, 1);
                s.RunUntil(() => Partner.IsPossessed);
                Assert.Equal(PartnerId, PadDataManager._partnerData.magicArrayList[0].PartnerPlayerBackpackID);
                CServicesPartner.SendParnterDetach(PartnerId, 1);
                s.RunUntil(() => !Partner.IsPossessed);
            }
        }

        [Fact]
        public void TheCatalogueListsEveryPartner()
        {
            using (var s = Start("partner8"))
            {
                PadDataManager._partnerData.initIlluPartnerData();
                Assert.Equal("灵狐", PadDataManager._partnerData._dicAllIlluPartnerData[1].Name);
            }
        }
    }
}
