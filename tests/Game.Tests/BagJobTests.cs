using System.Linq;
using Com.Message;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The bag, storage, furnace, drugs, equipment and smithy jobs, from the main screen on. A new
    /// player's bag (belongings.json): 1 = 10705 x5 in slot 0, 2 = the starter sword 200101 in slot 1,
    /// 4 = drug 110001 x3, 5 = blood drug 110101 x2, 6 = gem 300101; worn: 3 = the armour 200201.
    /// </summary>
    public class BagJobTests
    {
        private const string Bag = "UI Root/Camera/Pad_MainGUI/Bag/";

        private static GameSession OpenBag(string account)
        {
            GameSession s = new GameSession(account);
            Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/BagBtn"));
            s.Frames(1);
            return s;
        }

        /// <summary>
        /// Calls a request sender (the CServices classes are internal to the game).
        /// </summary>
        private static void Send(string services, string sender, params object[] args)
        {
            System.Type type = typeof(GameManager).Assembly.GetType(services);
            type.GetMethod(sender).Invoke(null, args);
        }

        private static BagPacks Items
        {
            get { return PlayerManager.bagPacks; }
        }

        [Fact]
        public void OpeningTheBagShowsTheItemsTheServerListed()
        {
            using (GameSession s = OpenBag("bag_open"))
            {
                Assert.True(GUIManager._Pad_Bag.gameObject.activeInHierarchy);
                Assert.Equal("10705", GUIManager._Pad_Bag.BagCells[0].uiIcon.spriteName);
                Assert.Equal("5", GUIManager._Pad_Bag.BagCells[0].uiNum.text);
                Assert.Equal("200101", GUIManager._Pad_Bag.BagCells[1].uiIcon.spriteName);
                Assert.Equal("5/50", GUIManager._Pad_Bag.BagSize.text);
                // Worn: the armour in the clothes slot (position 2).
                Assert.Equal("200201", GUIManager._Pad_Bag.EquipSlots[1].uiIcon.spriteName);
            }
        }

        [Fact]
        public void SellingTheTickedKindRemovesItsEquipment()
        {
            using (GameSession s = OpenBag("bag_sell"))
            {
                NGUIHost.Click(Bag + "SellType0");
                NGUIHost.Click(Bag + "Sell");
                s.RunUntil(() => !Items.BagItemPackIndexs.ContainsKey(2));
                Assert.Equal("", GUIManager._Pad_Bag.BagCells[1].uiIcon.spriteName);
                // The sword's SELL_PRICE (100) is paid in gold, and the title bar shows it.
                s.RunUntil(() => NGUIHost.Screen().Contains("Pad_MainGUI/Title/Gold: label \"1100\""));
                Assert.True(Items.BagItemPackIndexs.ContainsKey(1));
                // The success message shows once the server confirmed.
                Assert.True(UIToolTipManager.Instance.ToolDialogTip.gameObject.activeSelf);
                Assert.Null(PadDataManager._bagData.OnSellAction);
            }
        }

        [Fact]
        public void SellingWithNothingTickedSellsNothing()
        {
            using (GameSession s = OpenBag("bag_nosell"))
            {
                NGUIHost.Click(Bag + "Sell");
                // The tidy reply comes after any sell reply would have.
                NGUIHost.Click(Bag + "Tidy");
                s.RunUntil(() => Items.BagItemPackIndexs[2].ItemIndex == 3);
                Assert.Null(PadDataManager._bagData.OnSellAction);
                Assert.Equal(5, Items.BagItemPackIndexs.Count);
            }
        }

        [Fact]
        public void TidyingPutsTheItemsInOrder()
        {
            using (GameSession s = OpenBag("bag_tidy"))
            {
                NGUIHost.Click(Bag + "Tidy");
                s.RunUntil(() => GUIManager._Pad_Bag.BagCells[3].uiIcon.spriteName == "200101");
                Assert.Equal("110001", GUIManager._Pad_Bag.BagCells[1].uiIcon.spriteName);
            }
        }

        [Fact]
        public void OpeningAGridWidensTheBag()
        {
            using (GameSession s = OpenBag("bag_grid"))
            {
                NGUIHost.Click(Bag + "OpenGrid");
                s.RunUntil(() => GUIManager._Pad_Bag.BagSize.text == "5/51");
            }
        }

        private const string ItemTip = "UI Root/Camera/Tips/ItemTip/";

        /// <summary>
        /// A bag cell's tip uses the item: one of the five 10705 is gone; a gem's tip offers no use.
        /// </summary>
        [Fact]
        public void AnItemIsUsedFromItsTip()
        {
            using (GameSession s = OpenBag("bag_use"))
            {
                Assert.True(NGUIHost.Click(Bag + "Cells/Cell0"));
                Assert.Equal("5", UIToolTipManager.Instance.ItemTipNum.text);
                Assert.False(UIToolTipManager.Instance.ItemTipPutOn.activeSelf);
                Assert.True(NGUIHost.Click(ItemTip + "Use"));
                s.RunUntil(() => GUIManager._Pad_Bag.BagCells[0].uiNum.text == "4");
                Assert.False(UIToolTipManager.Instance.ItemTip.activeSelf);
                // A gem (300101, USE_TYPE 0) has no use: its tip offers none.
                Assert.True(NGUIHost.Click(Bag + "Cells/Cell4"));
                Assert.Equal("1", UIToolTipManager.Instance.ItemTipNum.text);
                Assert.False(UIToolTipManager.Instance.ItemTipUse.activeSelf);
                // Ten items: the tenth (a bound 10705, slot 9) has a cell of its own and is used from its tip.
                s.Server.GiveItem(200101, 4);
                s.Server.GiveItem(10705);
                s.RunUntil(() => NGUIHost.Screen().Contains(Bag + "Cells/Cell9/Icon: sprite \"10705\""));
                Assert.Equal("10/50", GUIManager._Pad_Bag.BagSize.text);
                Assert.True(NGUIHost.Click(Bag + "Cells/Cell9"));
                Assert.True(NGUIHost.Click(ItemTip + "Use"));
                s.RunUntil(() => GUIManager._Pad_Bag.BagSize.text == "9/50");
                Assert.DoesNotContain(Bag + "Cells/Cell9/Icon: sprite", NGUIHost.Screen());
            }
        }

        [Fact]
        public void ItemsMoveToTheStorageAndBack()
        {
            using (GameSession s = OpenBag("bag_storage"))
            {
                // The tip offers the storage only while it is open.
                NGUIHost.Click(Bag + "Cells/Cell0");
                Assert.False(UIToolTipManager.Instance.ItemTipStore.activeSelf);
                NGUIHost.Click(ItemTip + "Close");
                NGUIHost.Click(Bag + "WareHouseBtn");
                s.RunUntil(() => GUIManager._Pad_Bag.WareHousePanel.activeSelf);
                NGUIHost.Click(Bag + "Cells/Cell0");
                Assert.True(NGUIHost.Click(ItemTip + "Store"));
                s.RunUntil(() => GUIManager._Pad_Bag.WareHouseCells[0].uiIcon.spriteName == "10705");
                Assert.False(Items.BagItemPackIndexs.ContainsKey(1));
                Assert.True(NGUIHost.Click(Bag + "WareHouse/Cell0"));
                s.RunUntil(() => Items.BagItemPackIndexs.ContainsKey(1));
                s.RunUntil(() => GUIManager._Pad_Bag.WareHouseCells[0].uiIcon.spriteName == "");
                // Five stored, all five show.
                for (int i = 0; i < 5; i++)
                {
                    NGUIHost.Click(Bag + "Cells/Cell" + i);
                    NGUIHost.Click(ItemTip + "Store");
                }
                s.RunUntil(() => NGUIHost.Screen().Contains(Bag + "WareHouse/Cell4/Icon: sprite \"300101\""));
                Assert.Contains(Bag + "WareHouse/Cell0/Icon: sprite \"10705\"", NGUIHost.Screen());
                Assert.Equal("5/50", GUIManager._Pad_Bag.WareHouseSize.text);
            }
        }

        [Fact]
        public void TheFurnaceOpensLevelsUpRefinesAndGivesItsReward()
        {
            using (GameSession s = new GameSession("bag_furnace"))
            {
                // The furnace opens at role level 55.
                s.Server.NewRoleLevel = 55;
                SocialJobTests.Relogin(s, "bag_furnace55");
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/BagBtn"));
                Pad_Bag bag = GUIManager._Pad_Bag;
                s.RunUntil(() => bag.FurnaceLevelLabel.text == "1");
                // Without level 1's FORGE_EXP (10) the level-up is refused; a start (level 1's cost,
                // answered after it) gives BASIC_EXP 10, shown at once, which the level-up then spends.
                NGUIHost.Click(Bag + "Furnace/UpLevelBtn");
                s.RunUntil(() => NGUIHost.Screen().Contains("炼化经验不足"));
                NGUIHost.Click(Bag + "Furnace/OpenBtn");
                s.RunUntil(() => bag.CostItemList[0].uiIcon.spriteName == "10705" && bag.FurnaceExpLabel.text == "10");
                Assert.Equal("1", bag.FurnaceLevelLabel.text);
                Assert.EndsWith("/1", bag.CostItemList[0].uiNum.text);
                Assert.False(bag.FurnaceOpenBtn.activeSelf);
                NGUIHost.Click(Bag + "Furnace/UpLevelBtn");
                s.RunUntil(() => bag.FurnaceLevelLabel.text == "2");
                Assert.Equal("0", bag.FurnaceExpLabel.text);
                NGUIHost.Click(Bag + "Furnace/FusionBtn");
                s.RunUntil(() => bag.SelectSprite.activeSelf);
                Assert.Equal("10705", bag.LotteryItemList[bag.SelectIndex - 1].uiIcon.spriteName);
                Assert.Equal("1", bag.FurnaceTimesLabel.text);
                NGUIHost.Click(Bag + "Furnace/RewardBtn");
                s.RunUntil(() => bag.FurnaceOpenBtn.activeSelf);
                Assert.False(bag.SelectSprite.activeSelf);
                // Level 2 is t_base_forge's last: the level-up is refused and a start pays level 2's cost.
                NGUIHost.Click(Bag + "Furnace/UpLevelBtn");
                s.RunUntil(() => NGUIHost.Screen().Contains("熔炉已达最高等级"));
                NGUIHost.Click(Bag + "Furnace/OpenBtn");
                s.RunUntil(() => bag.CostItemList[0].uiNum.text.EndsWith("/2"));
            }
        }

        [Fact]
        public void AFurnaceStartIsRefusedBelowLevel55()
        {
            using (GameSession s = OpenBag("bag_fusion_low"))
            {
                NGUIHost.Click(Bag + "Furnace/OpenBtn");
                s.RunUntil(() => NGUIHost.Screen().Contains("熔炉尚未开启"));
                Assert.True(GUIManager._Pad_Bag.FurnaceOpenBtn.activeSelf);
                Assert.Equal(5, Items.GetItemNum(10705));
            }
        }

        /// <summary>
        /// A refining under way is reset from the reset tips: the furnace, levelled up since the start,
        /// draws level 2's cost, 20 diamonds are paid and 2 of its 3 resets are left.
        /// </summary>
        [Fact]
        public void TheFurnaceResetRedrawsTheRefiningsCost()
        {
            using (GameSession s = new GameSession("bag_reset"))
            {
                s.Server.NewRoleLevel = 55;
                SocialJobTests.Relogin(s, "bag_reset55");
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/BagBtn"));
                Pad_Bag bag = GUIManager._Pad_Bag;
                s.RunUntil(() => bag.ResetTimesLabel.text == "3");
                // With nothing refining, a reset is refused with a tip.
                NGUIHost.Click(Bag + "Furnace/ResetBtn");
                NGUIHost.Click(Bag + "Furnace/ResetTips/OkBtn");
                s.RunUntil(() => NGUIHost.Screen().Contains("当前没有正在炼化的物品"));
                NGUIHost.Click(Bag + "Furnace/ResetTips/CancelBtn");
                NGUIHost.Click(Bag + "Furnace/OpenBtn");
                s.RunUntil(() => bag.CostItemList[0].uiNum.text.EndsWith("/1"));
                NGUIHost.Click(Bag + "Furnace/UpLevelBtn");
                s.RunUntil(() => bag.FurnaceLevelLabel.text == "2");
                Assert.True(NGUIHost.Click(Bag + "Furnace/ResetBtn"));
                Assert.True(bag.ResetTipsPanel.activeSelf);
                Assert.True(NGUIHost.Click(Bag + "Furnace/ResetTips/OkBtn"));
                s.RunUntil(() => !bag.ResetTipsPanel.activeSelf);
                Assert.EndsWith("/2", bag.CostItemList[0].uiNum.text);
                Assert.Equal("2", bag.ResetTimesLabel.text);
                s.RunUntil(() => PlayerManager.characterInfo.yb == 80);
                // The other two resets spent, a fourth is refused with a tip.
                for (int i = 0; i < 3; i++)
                {
                    NGUIHost.Click(Bag + "Furnace/ResetBtn");
                    NGUIHost.Click(Bag + "Furnace/ResetTips/OkBtn");
                }
                s.RunUntil(() => NGUIHost.Screen().Contains("重置次数已用完"));
                Assert.Equal("0", bag.ResetTimesLabel.text);
                // A new refining keeps the count: the label still says 0 and a reset is refused again.
                NGUIHost.Click(Bag + "Furnace/ResetTips/CancelBtn");
                NGUIHost.Click(Bag + "Furnace/FusionBtn");
                s.RunUntil(() => bag.FurnaceRewardBtn.activeSelf);
                NGUIHost.Click(Bag + "Furnace/RewardBtn");
                s.RunUntil(() => bag.FurnaceOpenBtn.activeSelf);
                NGUIHost.Click(Bag + "Furnace/OpenBtn");
                s.RunUntil(() => !bag.FurnaceOpenBtn.activeSelf && !NGUIHost.Screen().Contains("重置次数已用完"));
                Assert.Equal("0", bag.ResetTimesLabel.text);
                NGUIHost.Click(Bag + "Furnace/ResetBtn");
                NGUIHost.Click(Bag + "Furnace/ResetTips/OkBtn");
                s.RunUntil(() => NGUIHost.Screen().Contains("重置次数已用完"));
                Assert.Equal(40, (int)PlayerManager.characterInfo.yb);
            }
        }

        [Fact]
        public void AFurnaceResetIsRefusedBelowLevel55()
        {
            using (GameSession s = OpenBag("bag_reset_low"))
            {
                NGUIHost.Click(Bag + "Furnace/ResetBtn");
                NGUIHost.Click(Bag + "Furnace/ResetTips/OkBtn");
                s.RunUntil(() => NGUIHost.Screen().Contains("熔炉尚未开启"));
                Assert.True(GUIManager._Pad_Bag.ResetTipsPanel.activeSelf);
                Assert.Equal(100, (int)PlayerManager.characterInfo.yb);
            }
        }

        [Fact]
        public void DrugsGoToTheQuickSlotsAndBloodDrugsFillThePool()
        {
            using (GameSession s = OpenBag("bag_drugs"))
            {
                Pad_Bag bag = GUIManager._Pad_Bag;
                // The slots as the server keeps them come first (the blood pool with them).
                s.RunUntil(() => bag.BloodPoolNum.text != "");
                Assert.True(NGUIHost.Click(Bag + "Drugs/a/UseBtn"));
                Assert.Equal(110001, bag.SlotIndex[0]);
                Assert.Equal("110001", bag.Slot[0].spriteName);
                // Taken out, the drug's entry reads 装备 again and fills the slot again.
                s.Frames(1);
                Assert.Contains(Bag + "Drugs/a/UseBtn/Name: label \"卸下\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Bag + "Drugs/a/UseBtn"));
                Assert.Equal(0, bag.SlotIndex[0]);
                s.Frames(1);
                Assert.Contains(Bag + "Drugs/a/UseBtn/Name: label \"装备\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Bag + "Drugs/a/UseBtn"));
                Assert.Equal(110001, bag.SlotIndex[0]);
                Assert.True(NGUIHost.Click(Bag + "Drugs/a#1/UseBtn"));
                s.RunUntil(() => bag.BloodPoolNum.text == "100");
                Assert.Equal(1, Items.BagItemPackIndexs[5].Num);
                Assert.Contains(Bag + "Drugs/a#1/UseBtn/Name: label \"使用\"", NGUIHost.Screen());
                // The last one used, the entry is locked, without its Use button.
                Assert.True(NGUIHost.Click(Bag + "Drugs/a#1/UseBtn"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Bag + "Drugs/b/Lock: sprite"));
                Assert.False(NGUIHost.Click(Bag + "Drugs/b/UseBtn"));
                // Opened again, the bag shows the slots as the server kept them.
                NGUIHost.Click(Bag + "Close");
                bag.SlotIndex[0] = 0;
                NGUIHost.Click("UI Root/Camera/Pad_MainGUI/BagBtn");
                s.RunUntil(() => bag.SlotIndex[0] == 110001);
            }
        }

        [Fact]
        public void PuttingOnAndTakingOffEquipmentChangesTheRolePanel()
        {
            using (GameSession s = OpenBag("bag_equip"))
            {
                // The role panel (App16) shows the armour worn at position 2.
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line2/App16"));
                s.Frames(1);
                Pad_RoleInfo role = GUIManager._Pad_RoleInfo;
                Assert.Equal("200201", role.EquipSlots[1].uiIcon.spriteName);
                Assert.Equal("", role.EquipSlots[0].uiIcon.spriteName);
                // The sword's tip puts it on at the weapon's position.
                Assert.True(NGUIHost.Click(Bag + "Cells/Cell1"));
                Assert.False(UIToolTipManager.Instance.ItemTipUse.activeSelf);
                Assert.True(NGUIHost.Click(ItemTip + "PutOn"));
                s.RunUntil(() => role.EquipSlots[0].uiIcon.spriteName == "200101");
                Assert.False(Items.BagItemPackIndexs.ContainsKey(2));
                s.RunUntil(() => GUIManager._Pad_Bag.EquipSlots[0].uiIcon.spriteName == "200101");
                // The worn armour's tip takes it off.
                Assert.True(NGUIHost.Click(Bag + "Equip/Slot1"));
                Assert.True(NGUIHost.Click(ItemTip + "PutDown"));
                s.RunUntil(() => role.EquipSlots[1].uiIcon.spriteName == "");
                Assert.True(Items.BagItemPackIndexs.ContainsKey(3));
                s.RunUntil(() => GUIManager._Pad_Bag.EquipSlots[1].uiIcon.spriteName == "");
            }
        }

        /// <summary>
        /// The role panel's UpLevelBtn raises the step it shows (1): the armour worn at position 2 has the
        /// step's level and quality, one 10705 is paid and the advance effect plays. Level 2 wants five 10705: refused with the four left, paid once given one more.
        /// </summary>
        [Fact]
        public void TheRolePanelRaisesTheEquipmentStep()
        {
            using (GameSession s = new GameSession("role_step"))
            {
                const string Role = "UI Root/Camera/Pad_RoleInfo/";
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line2/App16"));
                s.Frames(1);
                Pad_RoleInfo role = GUIManager._Pad_RoleInfo;
                Assert.True(NGUIHost.Click(Role + "UpLevelBtn"));
                s.RunUntil(() => role.AdvanceEff.activeSelf);
                Assert.Equal(1, PadDataManager._roleInfoData.myStepData[1].level);
                Assert.Equal(4, Items.GetItemNum(10705));
                NGUIHost.Click(Role + "UpLevelBtn");
                s.RunUntil(() => NGUIHost.Screen().Contains("道具不足"));
                Assert.False(role.UpLevelEff.activeSelf);
                s.Server.GiveItem(10705);
                s.RunUntil(() => Items.GetItemNum(10705) == 5);
                NGUIHost.Click(Role + "UpLevelBtn");
                s.RunUntil(() => role.UpLevelEff.activeSelf);
                Assert.Equal(2, PadDataManager._roleInfoData.myStepData[1].level);
                Assert.Equal(0, Items.GetItemNum(10705));
            }
        }

        [Fact]
        public void WearingAtAnOccupiedPositionSendsTheOldItemToTheFreedCell()
        {
            using (GameSession s = OpenBag("bag_swap"))
            {
                s.Server.GiveItem(200201);
                BagItem armour = null;
                s.RunUntil(() => (armour = Items.BagItemPackIndexs.Values.FirstOrDefault(i => i.ItemId == 200201)) != null);
                int cell = armour.ItemIndex;
                NGUIHost.Click(Bag + "Cells/Cell" + cell);
                NGUIHost.Click(ItemTip + "PutOn");
                s.RunUntil(() => Items.BagItemPackIndexs.ContainsKey(3));
                Assert.Equal(cell, Items.BagItemPackIndexs[3].ItemIndex);
                Assert.Equal(2, Items.EquipmentPackIndexs[armour.PlayerBackpackID].ItemIndex);
            }
        }

        private const string Smithy = "UI Root/Camera/Pad_BuildEquip/";

        /// <summary>
        /// Opens the smithy from the main screen's icon (App1); it starts on the strengthen tab with
        /// the worn armour (entry 3) chosen.
        /// </summary>
        private static GameSession OpenSmithy(string account, bool female = false)
        {
            GameSession s = new GameSession(account, 1, female);
            Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App1"));
            s.RunUntil(() => GUIManager._Pad_BuildEquip != null && GUIManager._Pad_BuildEquip.gameObject.activeInHierarchy);
            s.Frames(1);
            return s;
        }

        [Fact]
        public void StrengtheningInTheSmithyRaisesTheWornArmour()
        {
            using (GameSession s = OpenSmithy("smithy_strong"))
            {
                Pad_BuildEquip smithy = GUIManager._Pad_BuildEquip;
                Assert.Equal("200201", smithy.EquipForStrengthen.uiIcon.spriteName);
                Assert.Equal("0级", smithy.EquipLevelNow.text);
                Assert.Equal("[00ff00]5[-]/1", smithy.StrengthenNeed.transform.GetChild(0).GetComponent<GuiBagItem>().uiNum.text);
                NGUIHost.Click(Smithy + "Strengthen/Content/StrengthenBtn");
                s.RunUntil(() => Items.EquipmentPackIndexs[3].StrongLevel == 1);
                Assert.Equal("1级", smithy.EquipLevelNow.text);
                Assert.Equal("+10%", smithy.AllAttributesNow.text);
                Assert.Equal("[00ff00]4[-]/2", smithy.StrengthenNeed.transform.GetChild(0).GetComponent<GuiBagItem>().uiNum.text);
                // The awakening panel lists the armour's awakenings: the first (at +1) is reached.
                Assert.True(NGUIHost.Click(Smithy + "Strengthen/Content/AwakingBtn"));
                Assert.True(smithy.AwakingPanel.activeSelf);
                Assert.Equal(2, smithy.AwakingItemList.Count);
                Assert.False(smithy.AwakingItemList[0].LockSprite.gameObject.activeSelf);
                Assert.True(smithy.AwakingItemList[1].LockSprite.gameObject.activeSelf);
                // The details show the armour's defence now (30 at +10%) and at the next level.
                Assert.True(NGUIHost.Click(Smithy + "Strengthen/Content/DetailsBtn"));
                Assert.Equal("33", smithy.DetailInfos[0].NowEquipAddtionInfo.text);
                // +2 holds at its row's RATE (800 per mille): a failure keeps +1 and redraws the need with
                // the potions left; it is tried again with four more.
                while (true)
                {
                    int left = Items.GetItemNum(10705) - 2;
                    NGUIHost.Click(Smithy + "Strengthen/Content/StrengthenBtn");
                    s.RunUntil(() => Items.EquipmentPackIndexs[3].StrongLevel == 2 || smithy.StrengthenNeed.transform.GetChild(0).GetComponent<GuiBagItem>().uiNum.text == "[00ff00]" + left + "[-]/2");
                    if (Items.EquipmentPackIndexs[3].StrongLevel == 2)
                    {
                        break;
                    }
                    s.Server.GiveItem(10705, 4);
                    s.RunUntil(() => Items.GetItemNum(10705) == left + 4);
                }
                // At +2 the first awakening is the current one and the second (at +3) the next.
                Assert.Equal("1级觉醒[e4eaf9]防御[e4eaf9]+10", smithy.AwakeningBouns.text);
                Assert.Equal("2级觉醒防御+30", smithy.AwakeningBouns2.text);
            }
        }

        /// <summary>
        /// On the bag side, the sword at +10 (t_base_strong_cost's last row) can go no higher, but the
        /// armour listed after it still shows its red dot: its +1 needs one of the five 10705.
        /// </summary>
        [Fact]
        public void AnItemAtTheTopStrongLevelLeavesTheNextItsStrengthenDot()
        {
            // The strengthen dots are counted until the smithy's first close, which an earlier game
            // in this process may have made: a new program counts them.
            PadDataManager._buildEquip.OnceCheck = true;
            using (GameSession s = OpenSmithy("smithy_top_dot"))
            {
                s.Server.GiveItem(200201);
                s.RunUntil(() => Items.BagItemPackIndexs.Values.Any(i => i.ItemId == 200201));
                s.Server.SendToView(new obretix_wwS_BLACKSMITH_STRONG { PlayerBakcpackID = 2, Location = 1, StrongLevel = 10 });
                s.RunUntil(() => Items.BagItemPackIndexs[2].StrongLevel == 10);
                Assert.True(NGUIHost.Click(Smithy + "Items/Bag"));
                Pad_BuildEquip smithy = GUIManager._Pad_BuildEquip;
                Assert.Equal(2, smithy.BuildEquipItems[0].keyIndex);
                Assert.False(smithy.BuildEquipItems[0].Red.activeSelf);
                Assert.True(smithy.BuildEquipItems[1].Red.activeSelf);
            }
        }

        /// <summary>
        /// On the gem tab, clicks the armour's first hole (closed) and confirms the opening, which
        /// costs 200 diamonds.
        /// </summary>
        private static void OpenFirstHole(GameSession s)
        {
            NGUIHost.Click(Smithy + "Toggles/BaoshiBtn");
            // The login's 100 diamonds and 100 more topped up.
            s.Server.TopUp(100);
            s.RunUntil(() => PlayerManager.characterInfo.yb == 200);
            NGUIHost.Click(Smithy + "Baoshi/Stones/0");
            NGUIHost.Click("UI Root/Camera/Tips/DialogTip/Ok");
            s.RunUntil(() => GUIManager._Pad_BuildEquip.InlayHoleList[0].InlayHole.activeSelf);
        }

        [Fact]
        public void OpeningAHoleInTheSmithyReadiesItForAGem()
        {
            using (GameSession s = OpenSmithy("smithy_hole"))
            {
                NGUIHost.Click(Smithy + "Toggles/BaoshiBtn");
                GemStoneInLay hole = GUIManager._Pad_BuildEquip.InlayHoleList[0];
                Assert.True(hole.NotOpen.activeSelf);
                OpenFirstHole(s);
                Assert.False(hole.NotOpen.activeSelf);
                Assert.Equal(1, Items.EquipmentPackIndexs[3].BesetMsg[0].Key);
            }
        }

        [Fact]
        public void OpeningAHoleIsRefusedBelow200Diamonds()
        {
            using (GameSession s = OpenSmithy("smithy_hole_poor"))
            {
                Assert.Equal(100, (int)PlayerManager.characterInfo.yb);
                NGUIHost.Click(Smithy + "Toggles/BaoshiBtn");
                NGUIHost.Click(Smithy + "Baoshi/Stones/0");
                NGUIHost.Click("UI Root/Camera/Tips/DialogTip/Ok");
                // The strengthen reply comes after any hole reply would have.
                NGUIHost.Click(Smithy + "Toggles/StrengthenBtn");
                Assert.True(NGUIHost.Click(Smithy + "Strengthen/Content/StrengthenBtn"));
                s.RunUntil(() => Items.EquipmentPackIndexs[3].StrongLevel == 1);
                Assert.Empty(Items.EquipmentPackIndexs[3].BesetMsg);
                Assert.True(GUIManager._Pad_BuildEquip.InlayHoleList[0].NotOpen.activeSelf);
            }
        }

        [Fact]
        public void AGemIsInlaidInAnOpenHoleAndCleared()
        {
            using (GameSession s = OpenSmithy("smithy_gem"))
            {
                OpenFirstHole(s);
                GemStoneInLay hole = GUIManager._Pad_BuildEquip.InlayHoleList[0];
                NGUIHost.Click(Smithy + "Baoshi/Stones/0");
                Assert.Equal("300101", GUIManager._Pad_BuildEquip.GemStoneShowList[0].item.uiIcon.spriteName);
                NGUIHost.Click(Smithy + "GemShow/Scroll/Grid/0");
                s.RunUntil(() => hole.item.uiIcon.spriteName == "300101");
                Assert.False(Items.BagItemPackIndexs.ContainsKey(6));
                Assert.False(GUIManager._Pad_BuildEquip.GemShowPanel.activeSelf);
                // A second hole opened with no gem left in the bag shows where gems come from.
                s.Server.TopUp(200);
                s.RunUntil(() => PlayerManager.characterInfo.yb == 200);
                NGUIHost.Click(Smithy + "Baoshi/Stones/1");
                NGUIHost.Click("UI Root/Camera/Tips/DialogTip/Ok");
                s.RunUntil(() => GUIManager._Pad_BuildEquip.InlayHoleList[1].InlayHole.activeSelf);
                Assert.True(NGUIHost.Click(Smithy + "Baoshi/Stones/1"));
                Assert.Contains("Tips/LinkTip/Content: label \"宝石\\n获取途径", NGUIHost.Screen());
                Assert.True(NGUIHost.Click("UI Root/Camera/Tips/LinkTip"));
                Assert.False(UIToolTipManager.Instance.LinkTip.activeSelf);
                NGUIHost.Click(Smithy + "Baoshi/Stones/0");
                NGUIHost.Click(Smithy + "Baoshi/ClearBtn");
                s.RunUntil(() => hole.InlayHole.activeSelf);
                Assert.Equal("", hole.item.uiIcon.spriteName);
                Assert.Equal(1, Items.GetItemNum(300101));
                // A stack of three gives one gem to each hole and keeps the rest; a clear puts that one back on it.
                s.Server.GiveItem(300101, 2);
                s.RunUntil(() => Items.GetItemNum(300101) == 3);
                for (int i = 0; i < 2; i++)
                {
                    NGUIHost.Click(Smithy + "Baoshi/Stones/" + i);
                    NGUIHost.Click(Smithy + "GemShow/Scroll/Grid/0");
                    s.RunUntil(() => GUIManager._Pad_BuildEquip.InlayHoleList[i].item.uiIcon.spriteName == "300101");
                    Assert.Equal(2 - i, Items.GetItemNum(300101));
                }
                NGUIHost.Click(Smithy + "Baoshi/Stones/0");
                NGUIHost.Click(Smithy + "Baoshi/ClearBtn");
                s.RunUntil(() => hole.InlayHole.activeSelf);
                Assert.Equal(2, Items.GetItemNum(300101));
                Assert.Single(Items.BagItemPackIndexs.Values, e => e.ItemId == 300101);
            }
        }

        /// <summary>
        /// The strengthen tab's enchant button enchants the chosen (worn) armour, then, with Items/Bag, the
        /// bag's sword, listed in the armour's row with its own quality frame.
        /// </summary>
        [Fact]
        public void EnchantingSetsTheItemsEnchantLevel()
        {
            using (GameSession s = OpenSmithy("smithy_enchant"))
            {
                Assert.True(NGUIHost.Click(Smithy + "Strengthen/Content/EnchantBtn"));
                s.RunUntil(() => Items.EquipmentPackIndexs[3].enchantLevel == 1);
                Assert.True(NGUIHost.Click(Smithy + "Items/Bag"));
                Assert.Equal("200101", GUIManager._Pad_BuildEquip.EquipForStrengthen.uiIcon.spriteName);
                Assert.Contains(Smithy + "Items/Scroll/Grid/0/Equip/Qual: sprite \"quality_1\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Smithy + "Strengthen/Content/EnchantBtn"));
                s.RunUntil(() => Items.BagItemPackIndexs[2].enchantLevel == 1);
                // The sword listed there keeps the PutOn of its tip in the bag.
                Assert.True(NGUIHost.Click(Smithy + "Close"));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/BagBtn"));
                s.Frames(1);
                Assert.True(NGUIHost.Click(Bag + "Cells/Cell1"));
                Assert.True(UIToolTipManager.Instance.ItemTipPutOn.activeSelf);
            }
        }

        /// <summary>
        /// The armour (quality 4) is washed on the wash tab: the new values show beside the old ones
        /// until they are confirmed.
        /// </summary>
        [Fact]
        public void WashingAndConfirmingGivesTheItemItsNewValues()
        {
            using (GameSession s = OpenSmithy("smithy_wash"))
            {
                Pad_BuildEquip smithy = GUIManager._Pad_BuildEquip;
                EquipmentItem armour = Items.EquipmentPackIndexs[3];
                NGUIHost.Click(Smithy + "Toggles/WashEquBtn");
                NGUIHost.Click(Smithy + "Wash/OpenBtn");
                Assert.False(smithy.WashRepalceBtn.isEnabled);
                NGUIHost.Click(Smithy + "WashSecond/WashBtn");
                s.RunUntil(() => armour.xilianProPreMsg.Count == 1);
                string washed = "+" + armour.xilianProPreMsg[0].Value;
                Assert.EndsWith(washed, smithy.WashItemDetailList2[0].Label.text);
                Assert.True(smithy.WashRepalceBtn.isEnabled);
                NGUIHost.Click(Smithy + "WashSecond/ReplaceBtn");
                s.RunUntil(() => armour.xilianProMsg.Count == 1);
                Assert.EndsWith(washed, smithy.WashItemDetailList1[0].Label.text);
                Assert.Empty(armour.xilianProPreMsg);
                Assert.False(smithy.WashRepalceBtn.isEnabled);
                // The plus beside the cost opens the shop on its tab 3, which sells the wash cost item.
                Assert.True(NGUIHost.Click(Smithy + "WashSecond/Plus"));
                s.RunUntil(() => GUIManager.PadShop.IsShow());
                Assert.Contains("Pad_OnlineShop/Items/Template(Clone)/Item/Icon: sprite \"10705\"", NGUIHost.Screen());
                Assert.DoesNotContain("Pad_OnlineShop/Items/Template(Clone)#1", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Smithy + "WashSecond/Close"));
                Assert.False(smithy.WashEuqipSecondPanel.activeSelf);
            }
        }

        /// <summary>
        /// The compose tab opened by its own toggle: the page drop-down starts on its first page (as NGUI's
        /// does), so the types and the recipes are listed and the compose button composes.
        /// </summary>
        [Fact]
        public void TheComposeTabOpenedByItsToggleListsTheRecipes()
        {
            using (GameSession s = OpenSmithy("smithy_compose_tab"))
            {
                Pad_BuildEquip smithy = GUIManager._Pad_BuildEquip;
                Assert.True(NGUIHost.Click(Smithy + "Toggles/ComposeBtn"));
                s.Frames(1);
                Assert.Equal("宝石合成", smithy.PageFiliter.value);
                Assert.Equal("红宝石", smithy.TypeFiliter.value);
                Assert.Equal("300102", smithy.TargetItem.uiIcon.spriteName);
                Assert.Equal("一颗红宝石合成一颗2级红宝石", smithy.Des.text);
                NGUIHost.Click(Smithy + "Compose/ComposeBtn");
                s.RunUntil(() => Items.GetItemNum(300102) == 1);
                Assert.Equal(0, Items.GetItemNum(300101));
            }
        }

        /// <summary>
        /// The gem tab's compose button opens the gem page's recipe (the bag's 300101 makes a 300102);
        /// the number goes up as far as the gems allow and down again, and the preview shows the target's tip;
        /// composing tells the result. The role is female: the gems are for any gender (SEX 2).
        /// </summary>
        [Fact]
        public void ComposingInTheSmithyTellsTheResult()
        {
            using (GameSession s = OpenSmithy("smithy_compose", true))
            {
                Assert.Equal(1u, PlayerManager.characterInfo.sex);
                Pad_BuildEquip smithy = GUIManager._Pad_BuildEquip;
                GameObject tip = UIToolTipManager.Instance.ToolPopTip.gameObject;
                NGUIHost.Click(Smithy + "Toggles/BaoshiBtn");
                Assert.True(NGUIHost.Click(Smithy + "Baoshi/ComposeBtn"));
                Assert.True(smithy.Panels[1].activeSelf);
                Assert.Equal("300102", smithy.TargetItem.uiIcon.spriteName);
                Assert.Equal("[00ff00]1[-]/1", smithy.ComposeNeed.transform.GetChild(0).GetComponent<GuiBagItem>().uiNum.text);
                s.Server.GiveItem(300101);
                s.RunUntil(() => Items.GetItemNum(300101) == 2);
                Assert.True(NGUIHost.Click(Smithy + "Compose/NumSelect/Max"));
                Assert.Equal("2", smithy.ComposeNum.text);
                // One more than the gems allow is refused.
                Assert.True(NGUIHost.Click(Smithy + "Compose/NumSelect/Add"));
                Assert.Equal("2", smithy.ComposeNum.text);
                Assert.True(NGUIHost.Click(Smithy + "Compose/NumSelect/Minus"));
                Assert.Equal("1", smithy.ComposeNum.text);
                Assert.True(NGUIHost.Click(Smithy + "Compose/PreviewBtn"));
                Assert.True(NGUIHost.Click(Smithy + "Preview/Scroll/Grid/0"));
                Assert.Equal("300102", UIToolTipManager.Instance.ItemTipIcon.uiIcon.spriteName);
                s.RunUntil(() => !tip.activeSelf);
                NGUIHost.Click(Smithy + "Compose/ComposeBtn");
                s.RunUntil(() => tip.activeSelf);
                Assert.Equal("合成完成：成功1次，失败0次", UIToolTipManager.Instance.ToolPopTip.content.text);
            }
        }

        /// <summary>
        /// The shipped table composes gems only: its one recipe is given the cost given, to compose
        /// with equipment (each game loads the table afresh).
        /// </summary>
        private static void SetComposeCost(string cost)
        {
            typeof(com.game.data.bean.T_base_compose).GetField("_COST_ITEM", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .SetValue(LoadConfigManager.ComposeContainer.list[0], cost);
        }

        /// <summary>
        /// A recipe with a gem before its equipment slot: the slot, with no 战马 (170001) in the bag,
        /// names the equipment it wants.
        /// </summary>
        [Fact]
        public void AnEquipmentSlotAfterAMaterialNamesItsEquipment()
        {
            using (GameSession s = OpenSmithy("smithy_compose_slot"))
            {
                SetComposeCost("300101,1;170001,1");
                Pad_BuildEquip smithy = GUIManager._Pad_BuildEquip;
                Assert.True(NGUIHost.Click(Smithy + "Toggles/ComposeBtn"));
                s.Frames(1);
                Assert.True(NGUIHost.Click(Smithy + "Compose/Need/1"));
                Assert.True(smithy.NoGemShow.activeSelf);
                Assert.EndsWith("战马[-]", smithy.GemShowName.text);
            }
        }

        /// <summary>
        /// The same recipe with a 战马 in the bag: the slot after the gem offers it.
        /// </summary>
        [Fact]
        public void AnEquipmentSlotAfterAMaterialOffersTheBagsEquipment()
        {
            using (GameSession s = OpenSmithy("smithy_compose_owned"))
            {
                s.Server.GiveItem(170001);
                s.RunUntil(() => Items.BagItemPackIndexs.Values.Any(i => i.ItemId == 170001));
                SetComposeCost("300101,1;170001,1");
                Pad_BuildEquip smithy = GUIManager._Pad_BuildEquip;
                Assert.True(NGUIHost.Click(Smithy + "Toggles/ComposeBtn"));
                s.Frames(1);
                Assert.True(NGUIHost.Click(Smithy + "Compose/Need/1"));
                Assert.False(smithy.NoGemShow.activeSelf);
                Assert.Equal(170001, smithy.GemStoneShowList[0].item.bagItem.ItemId);
            }
        }

        /// <summary>
        /// The choice list, first the bag's one gem for a hole, grows to the three swords a compose
        /// slot takes: the third entry puts its own sword in the slot.
        /// </summary>
        [Fact]
        public void AGrownChoiceListPutsTheChosenEquipmentInTheSlot()
        {
            using (GameSession s = OpenSmithy("smithy_compose_choice"))
            {
                Pad_BuildEquip smithy = GUIManager._Pad_BuildEquip;
                OpenFirstHole(s);
                NGUIHost.Click(Smithy + "Baoshi/Stones/0");
                Assert.Single(smithy.GemStoneShowList);
                s.Server.GiveItem(200101, 2);
                s.RunUntil(() => Items.BagItemPackIndexs.Values.Count(i => i.ItemId == 200101) == 3);
                SetComposeCost("200101,1");
                Assert.True(NGUIHost.Click(Smithy + "Toggles/ComposeBtn"));
                s.Frames(1);
                Assert.True(NGUIHost.Click(Smithy + "Compose/Need/0"));
                Assert.Equal(3, smithy.GemStoneShowList.Count);
                Assert.True(NGUIHost.Click(Smithy + "GemShow/Scroll/Grid/2"));
                Assert.Equal(smithy.GemStoneShowList[2].item.bagItem.PlayerBackpackID, smithy.ComposeNeed.transform.GetChild(0).GetComponent<GuiBagItem>().bagItem.PlayerBackpackID);
            }
        }

        /// <summary>
        /// With the wash item (10705) stored away and diamonds ticked, a wash that would not be better asks
        /// before it spends diamonds (the shipped cost row names no shop row: 0); Cancel closes the question.
        /// </summary>
        [Fact]
        public void AWashWithDiamondsAsksFirst()
        {
            using (GameSession s = OpenBag("smithy_wash_diamonds"))
            {
                NGUIHost.Click(Bag + "WareHouseBtn");
                s.RunUntil(() => GUIManager._Pad_Bag.WareHousePanel.activeSelf);
                NGUIHost.Click(Bag + "Cells/Cell0");
                NGUIHost.Click(ItemTip + "Store");
                s.RunUntil(() => Items.GetItemNum(10705) == 0);
                NGUIHost.Click(Bag + "Close");
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App1"));
                s.RunUntil(() => GUIManager._Pad_BuildEquip != null && GUIManager._Pad_BuildEquip.gameObject.activeInHierarchy);
                s.Frames(1);
                NGUIHost.Click(Smithy + "Toggles/WashEquBtn");
                NGUIHost.Click(Smithy + "Wash/OpenBtn");
                s.Frames(1);
                Assert.True(NGUIHost.Click(Smithy + "WashSecond/UseDim"));
                Assert.True(GUIManager._Pad_BuildEquip.UseMoney);
                Assert.True(NGUIHost.Click(Smithy + "WashSecond/WashBtn"));
                Assert.Contains("Tips/DialogTip/Text: label \"材料不足，是否花费0钻石洗练？\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click("UI Root/Camera/Tips/DialogTip/Cancel"));
                Assert.False(UIToolTipManager.Instance.ToolDialogTip.gameObject.activeSelf);
            }
        }
    }
}
