using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The partner jobs: the partner panel opened from the HUD and driven through its
    /// buttons; the replies reach Pad_PartnerData and the panel through their handlers. The new player wears
    /// partner 1 (belongings.json: backpack id 30) and exp potions (bag entry 1), which pay for level-ups and aptitude.
    /// Magic elements (t_base_item 620101, the first soul array's) are given by the server (GiveItem).
    /// </summary>
    public class PartnerJobTests
    {
        private const int PartnerId = 30;
        private const string Panel = "UI Root/Camera/Pad_Partner/";

        private const int Element = 620101;

        /// <summary>
        /// Opens the panel; the player is first given that many magic elements of the first soul array.
        /// </summary>
        private static GameSession Open(string account, int elements = 0)
        {
            GameSession s = new GameSession(account);
            for (int i = 0; i < elements; i++)
            {
                s.Server.GiveItem(Element);
            }
            s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(Element) == elements);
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

        /// <summary>
        /// Raises the aptitude through its sender and waits for the reply, which comes after those
        /// of every request sent before it.
        /// </summary>
        private static void Later(GameSession s)
        {
            int aptitude = Partner.QualificLevel;
            CServicesPartner.SendPartnerUpZIZHI(PartnerId);
            s.RunUntil(() => Partner.QualificLevel == aptitude + 1);
        }

        [Fact]
        public void ThePanelListsTheWornPartnerWithItsStats()
        {
            using (var s = Open("partner1"))
            {
                Assert.Equal("灵狐", Pad.PartnerName.text);
                Assert.Equal("1", Pad.PartnerLevel.text);
                Assert.Equal(Partner.FightPoint.ToString(), Pad.PartnerFightPoint.text);
                string screen = NGUIHost.Screen();
                Assert.Contains(Panel + "PartnersGrid/0/SpriteIcon: sprite \"equip_310101\"", screen);
                // The tabs' and buttons' labels.
                Assert.Contains(Panel + "Tabs/IllustrationBtn/Label: label \"图鉴\"", screen);
                Assert.Contains(Panel + "Panel0/OnFightBtn/Label: label \"出战\"", screen);
                // Only the partner page is on screen: no soul array slot, catalogue or skill learning.
                Assert.DoesNotContain("Element_0/Plus_0", screen);
                Assert.DoesNotContain("IlluScroll", screen);
                Assert.DoesNotContain("LearnSkillBtn", screen);
            }
        }

        [Fact]
        public void RenamingThePartnerShowsTheNewName()
        {
            using (var s = Open("partner2"))
            {
                NGUIHost.Click(Panel + "Panel0/Buttons/ChangeName");
                NGUIHost.Type(Panel + "Panel0/ChangeNamePanel/Name", "Fox");
                NGUIHost.Click(Panel + "Panel0/ChangeNamePanel/Confirm");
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
                NGUIHost.Click(Panel + "Panel0/Buttons/ChangeName");
                NGUIHost.Click(Panel + "Panel0/ChangeNamePanel/Confirm");
                Assert.True(Pad.ChangeNamePanel.activeSelf);
                Later(s);
                Assert.Equal("灵狐", Pad.PartnerName.text);
            }
        }

        [Fact]
        public void AnExpItemLevelsThePartnerUpAndHoldingRepeats()
        {
            using (var s = Open("partner4"))
            {
                NGUIHost.Click(Panel + "Panel0/Buttons/LevelUp");
                Assert.True(NGUIHost.Press(Panel + "Panel0/PartnerLevelUpPanel/LevelUpNeeds/0/Use", true));
                s.RunUntil(() => Partner.PartnerLevel == 3);
                // Level 3 is t_base_partner_pro's last row: held on, the level-ups are refused and take nothing.
                s.RunUntil(() => NGUIHost.Screen().Contains("已达最高等级"));
                // Two of the five potions are spent: the slot shows the three left.
                Assert.Contains(Panel + "Panel0/PartnerLevelUpPanel/LevelUpNeeds/0/Item/Num: label \"3/1\"", NGUIHost.Screen());
                NGUIHost.Press(Panel + "Panel0/PartnerLevelUpPanel/LevelUpNeeds/0/Use", false);
                // A request sent just before the release may still be answered: its reply comes before the later one's.
                Later(s);
                int level = PlayerManager.bagPacks.EquipmentPackIndexs[PartnerId].PartnerLevel;
                // Two seconds of frames, where a held button would repeat; the later reply comes after any.
                s.Frames(60);
                Later(s);
                Assert.Equal(level, PlayerManager.bagPacks.EquipmentPackIndexs[PartnerId].PartnerLevel);
                Assert.Equal(level.ToString(), Pad.PartnerLevel.text);
            }
        }

        [Fact]
        public void UpgradingAptitudeRaisesItsLevel()
        {
            using (var s = Open("partner5"))
            {
                NGUIHost.Click(Panel + "Panel0/Buttons/Qualific");
                Assert.Contains(Panel + "Panel0/PartnerUpQualificPanel/UpSavvyNeeds/UpQualificBtn/Label: label \"提升\"", NGUIHost.Screen());
                NGUIHost.Click(Panel + "Panel0/PartnerUpQualificPanel/UpSavvyNeeds/UpQualificBtn");
                s.RunUntil(() => Partner.QualificLevel == 1);
                Assert.Equal(1, PlayerManager.bagPacks.EquipmentPackIndexs[PartnerId].QualificLevel);
                // At the top (t_base_partner_genlvl's last row, 2) the cost and the button give way to 已满级.
                NGUIHost.Click(Panel + "Panel0/PartnerUpQualificPanel/UpSavvyNeeds/UpQualificBtn");
                s.RunUntil(() => NGUIHost.Screen().Contains(Panel + "Panel0/PartnerUpQualificPanel/MaxLvlLab: label \"已满级\""));
                Assert.DoesNotContain(Panel + "Panel0/PartnerUpQualificPanel/UpSavvyNeeds/UpQualificBtn", NGUIHost.Screen());
            }
        }

        [Fact]
        public void ThePartnerIsSentToFightAndRecalled()
        {
            using (var s = Open("partner6"))
            {
                NGUIHost.Click(Panel + "Panel0/OnFightBtn");
                s.RunUntil(() => PadDataManager._partnerData.NowFightPartnerPlayerBackpackID == PartnerId);
                Assert.True(GUIManager.MainGUIPanel.PartnerHeadMain.activeSelf);
                NGUIHost.Click(Panel + "Panel0/OnFightBtn");
                s.RunUntil(() => PadDataManager._partnerData.NowFightPartnerPlayerBackpackID == 0);
            }
        }

        [Fact]
        public void ASkillIsLearnedUpgradedAndRemoved()
        {
            using (var s = Open("partner7"))
            {
                NGUIHost.Click(Panel + "Panel0/Buttons/Skill");
                // A ring slot's plus lists partner 1's auto skills (t_base_partner AUTO_SKILLLIST 2001); the first is chosen.
                Assert.True(NGUIHost.Click(Panel + "Panel0/PartnerSkillPanel/PartnerSkillsBg/0/AddSkill"));
                // The list's entry chosen again shows the same skill.
                Assert.True(NGUIHost.Click(Panel + "Panel0/PartnerSkillPanel/SkillLearnPanel/SkillLearnScroll/SkillLearnGrid/PartnerSkill(Clone)"));
                Assert.Equal("灵狐之力", Pad.SkillLearnName.text);
                Assert.True(NGUIHost.Click(Panel + "Panel0/PartnerSkillPanel/SkillLearnPanel/LearnSkillBtn"));
                s.RunUntil(() => Partner.PartnerLearnedSkillList.Contains(200101));
                Assert.Equal("sk_2001", Pad.PartnerLearnedSkills[0].SkillIcon.spriteName);
                // One learned skill of level 1 meets the first skill link (t_base_partner_chain: life +100).
                Assert.True(NGUIHost.Click(Panel + "Panel0/Buttons/SkillLink"));
                Assert.StartsWith("[53ff6b]生命", Pad.PartnerSkillLinkShow[1].text);
                // The learned skill's ring slot opens its upgrade panel (its button passes the slot's icon).
                Assert.True(NGUIHost.Click(Panel + "Panel0/PartnerSkillPanel/PartnerSkillsBg/0"));
                Assert.True(Pad.SkillUpgradePanel.activeSelf);
                Assert.Equal(200101, Pad.NowSelectUpgradeSkill.PartnerSkillID);
                Assert.True(NGUIHost.Click(Panel + "Panel0/PartnerSkillPanel/SkillUpgradePanel/UpgradeSkillBtn"));
                s.RunUntil(() => Partner.PartnerLearnedSkillList.Contains(200102));
                Assert.DoesNotContain(200101, Partner.PartnerLearnedSkillList);
                Assert.True(NGUIHost.Click(Panel + "Panel0/PartnerSkillPanel/PartnerSkillsBg/0"));
                Assert.True(NGUIHost.Click(Panel + "Panel0/PartnerSkillPanel/SkillUpgradePanel/Remove"));
                s.RunUntil(() => !Partner.PartnerLearnedSkillList.Contains(200102));
                Assert.False(Pad.SkillUpgradePanel.activeSelf);
            }
        }

        [Fact]
        public void ThePartnerIsBoundToASoulArrayAndUnbound()
        {
            using (var s = Open("partner8", 1))
            {
                SocketAnElement(s);
                Assert.True(NGUIHost.Click(Panel + "MagicArrays/Array_0"));
                NGUIHost.Click(Panel + "Panel1/Buttons/AddPossessed");
                Assert.True(NGUIHost.Click(Panel + "Panel1/PossessedPanel/PossessedScroll/ShowPartnerGrid/0"));
                Assert.True(Pad.PossessedBtn.isEnabled);
                NGUIHost.Click(Panel + "Panel1/PossessedPanel/PossessedBtn");
                s.RunUntil(() => Partner.IsPossessed);
                Assert.Equal(PartnerId, PadDataManager._partnerData.magicArrayList[0].PartnerPlayerBackpackID);
                Assert.False(Pad.PossessedPanel.activeSelf);
                Assert.True(NGUIHost.Click(Panel + "Panel1/Buttons/Detach"));
                Assert.Contains(Panel + "Panel1/PossessedPanel/PossessedScroll/ShowPartnerGrid/0/StateMask/MaskName: label", NGUIHost.Screen());
                NGUIHost.Click(Panel + "Panel1/PossessedPanel/PossessedScroll/ShowPartnerGrid/0");
                NGUIHost.Click(Panel + "Panel1/PossessedPanel/PossessedBtn");
                s.RunUntil(() => !Partner.IsPossessed);
            }
        }

        [Fact]
        public void TheCatalogueShowsEveryPartner()
        {
            using (var s = Open("partner9"))
            {
                // The growth query is the illustration page's.
                Assert.False(NGUIHost.Click(Panel + "Panel2/GrowthQuery"));
                NGUIHost.Click(Panel + "Tabs/IllustrationBtn");
                s.Frames(5);
                Assert.True(Pad.Panels[2].activeSelf);
                // The partner page and the soul array page are off the screen.
                Assert.DoesNotContain("OnFightBtn", NGUIHost.Screen());
                Assert.DoesNotContain("Element_0/Plus_0", NGUIHost.Screen());
                Assert.Equal("灵狐", PadDataManager._partnerData._dicAllIlluPartnerData[1].Name);
                Assert.Contains(Panel + "Panel2/IlluScroll/IlluPartnerGrid/", NGUIHost.Screen());
                Assert.Equal("灵狐", Pad.IlluPartnerName.text);
                Assert.True(NGUIHost.Click(Panel + "Panel2/GrowthQuery"));
                Assert.True(Pad.GrowthQueryPanel.activeSelf);
                Assert.StartsWith("1", Pad.IlluPartnerTakeGrowthLevel.text);
                // It opens on its first tab, Good (stars 1-3).
                Assert.Equal("3", Pad.StarMax.text);
            }
        }

        [Fact]
        public void ASoulArrayWithoutElementsRefusesABinding()
        {
            using (var s = Open("partner10"))
            {
                NGUIHost.Click(Panel + "Tabs/PossessedBtn");
                NGUIHost.Click(Panel + "Panel1/Buttons/AddPossessed");
                Assert.True(Pad.PossessedPanel.activeSelf);
                Assert.True(Pad.PossessedBtn.isEnabled);
                NGUIHost.Click(Panel + "Panel1/PossessedPanel/PossessedBtn");
                Later(s);
                Assert.False(Partner.IsPossessed);
            }
        }

        /// <summary>
        /// With the soul array tab open, the first slot's plus lists the array's elements; the first is socketed.
        /// </summary>
        private static int SocketAnElement(GameSession s)
        {
            NGUIHost.Click(Panel + "Tabs/PossessedBtn");
            Assert.True(NGUIHost.Click(Panel + "Panel1/Possessed/Element_0/Plus_0"));
            Assert.True(Pad.ElementMosaicPanel.activeSelf);
            Assert.Equal("青龙之牙", Pad.ElementName.text);
            int element = Pad.NowSelectMosaicElement.PlayerBackpackID;
            NGUIHost.Click(Panel + "Panel1/ElementMosaicPanel/MosaicBtn");
            s.RunUntil(() => PadDataManager._partnerData.magicArrayList[0].MagicElementDic.ContainsKey(80));
            return element;
        }

        [Fact]
        public void AnElementIsSocketedIntoASoulArray()
        {
            using (var s = Open("partner11", 2))
            {
                int element = SocketAnElement(s);
                Assert.Equal(element, PadDataManager._partnerData.magicArrayList[0].MagicElementDic[80].PlayerBackpackID);
                Assert.Equal(80, PlayerManager.bagPacks.EquipmentPackIndexs[element].ItemIndex);
                Assert.False(Pad.ElementMosaicPanel.activeSelf);
                Assert.Equal("1", Pad.PossessedElement[0].ElementLevel.text);
                Assert.True(Pad.PossessedElement[1].PlusElementBtn.gameObject.activeSelf);
            }
        }

        [Fact]
        public void ASocketedElementIsUpgradedWithACopyFromTheBag()
        {
            using (var s = Open("partner12", 2))
            {
                int element = SocketAnElement(s);
                NGUIHost.Click(Panel + "Panel1/Possessed/Element_0");
                Assert.True(Pad.ElementUpgradePanel.activeSelf);
                Assert.True(Pad.UpgradeElementBtn.isEnabled);
                NGUIHost.Click(Panel + "Panel1/ElementUpgradePanel/UpgradeElementBtn");
                s.RunUntil(() => PlayerManager.bagPacks.EquipmentPackIndexs[element].StrongLevel == 1);
                Assert.Equal("2", Pad.PossessedElement[0].ElementLevel.text);
                Assert.Equal("2", Pad.NowUpgradeElement.ElementLevel.text);
                // The next level costs two copies (t_base_partner_cost); the bag holds one.
                Assert.False(Pad.UpgradeElementBtn.isEnabled);
            }
        }

        [Fact]
        public void ASocketedElementIsTakenOutBackToTheBag()
        {
            using (var s = Open("partner14", 1))
            {
                int element = SocketAnElement(s);
                NGUIHost.Click(Panel + "Panel1/Possessed/Element_0");
                NGUIHost.Click(Panel + "Panel1/ElementUpgradePanel/RemoveElementBtn");
                s.RunUntil(() => PlayerManager.bagPacks.BagItemPackIndexs.ContainsKey(element));
                Assert.False(PlayerManager.bagPacks.EquipmentPackIndexs.ContainsKey(element));
                Assert.Empty(PadDataManager._partnerData.magicArrayList[0].MagicElementDic);
                Assert.False(Pad.ElementUpgradePanel.activeSelf);
                Assert.True(Pad.PossessedElement[0].PlusElementBtn.gameObject.activeSelf);
            }
        }

        [Fact]
        public void ASecondSlotTakesTheArraysOtherElementAndTheCloseButtonClosesThePanel()
        {
            using (var s = Open("partner15", 1))
            {
                s.Server.GiveItem(620102);
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(620102) == 1);
                SocketAnElement(s);
                NGUIHost.Click(Panel + "Panel1/Possessed/Element_1/Plus_1");
                // The first element is socketed already: its entry is masked; the second entry is the other element.
                Assert.False(Pad.MosaicBtn.isEnabled);
                Assert.True(NGUIHost.Click(Panel + "Panel1/ElementMosaicPanel/MosaicScroll/ElementMosaicPanelGrid/1"));
                Assert.Equal("青龙之鳞", Pad.ElementName.text);
                NGUIHost.Click(Panel + "Panel1/ElementMosaicPanel/MosaicBtn");
                s.RunUntil(() => PadDataManager._partnerData.magicArrayList[0].MagicElementDic.Count == 2);
                Assert.True(NGUIHost.Click(Panel + "Close"));
                Assert.False(Pad.IsShow());
            }
        }

        [Fact]
        public void ASoulArrayTakesAnElementOnlyOnce()
        {
            using (var s = Open("partner13", 2))
            {
                SocketAnElement(s);
                NGUIHost.Click(Panel + "Panel1/Possessed/Element_1/Plus_1");
                Assert.False(Pad.MosaicBtn.isEnabled);
                NGUIHost.Click(Panel + "Panel1/ElementMosaicPanel/MosaicBtn");
                Later(s);
                Assert.Single(PadDataManager._partnerData.magicArrayList[0].MagicElementDic);
                Assert.Equal(1, PlayerManager.bagPacks.GetItemNum(Element));
            }
        }
    }
}
