/*
 * Covers character features through a GameSession: titles, renaming, treasure hunt, star equipment
 * and spirits, fashions and mech suits, wing refining, inspecting a searched player, the ruins
 * walker, and mounts for the player and for remote players. Tests click NGUI paths or call a
 * CServices sender directly, then RunUntil the reply reaches a PadDataManager holder or a
 * GUIManager panel. Server pushes are built as obretix_ww messages and handed to SendToView. The
 * helpers MainBgCount, PathOf and Enters are shared, and StarJobTests supplies the star pad's path
 * with its opening and activation steps.
 */
using Com.Message;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The character features through their senders, the replies' handlers and the
    /// holders, against the server stand-in.
    /// </summary>
    public class FeatureJobTests
    {
        [Fact]
        public void ATitleIsPutOnAndDownOnTheRolePanelsTitlePage()
        {
            using (var s = new GameSession("feature1"))
            {
                const string role = "UI Root/Camera/Pad_RoleInfo/";
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line2/App16"));
                s.Frames(1);
                Assert.True(NGUIHost.Click(role + "TitleTab"));
                // The title button's label flips between two texts as the title is put on and
                // taken off; each step waits on that flip.
                s.RunUntil(() => NGUIHost.Screen().Contains(role + "TitlePage/Grid/Title(Clone)/Button/Label: label \"佩戴\""));
                Assert.Contains(role + "TitlePage/Grid/Title(Clone)/Name: label \"初出茅庐\"", NGUIHost.Screen());
                // The click's return is not asserted here; the label and TitleDic[1001].isTakeOn
                // confirm that it took effect.
                NGUIHost.Click(role + "TitlePage/Grid/Title(Clone)/Button");
                s.RunUntil(() => NGUIHost.Screen().Contains(role + "TitlePage/Grid/Title(Clone)/Button/Label: label \"脱下\""));
                Assert.True(PadDataManager._roleInfoData.TitleDic[1001].isTakeOn);
                NGUIHost.Click(role + "TitlePage/Grid/Title(Clone)/Button");
                s.RunUntil(() => !PadDataManager._roleInfoData.TitleDic[1001].isTakeOn);
                Assert.Contains(role + "TitlePage/Grid/Title(Clone)/Button/Label: label \"佩戴\"", NGUIHost.Screen());
            }
        }

        [Fact]
        public void TheCharacterIsRenamed()
        {
            using (var s = new GameSession("feature2"))
            {
                // The rename card 141000 must be in the bag first. The rename then changes both
                // the held name and the HUD's name label.
                s.Server.GiveItem(141000);
                CServicesPlayer.SendChangeRoleName("Knight");
                s.RunUntil(() => PlayerManager.characterInfo.name == "Knight");
                Assert.Equal("Knight", GUIManager.MainGUIPanel.Lable_Name.text);
            }
        }

        [Fact]
        public void TreasureHuntDrawsEarnPointsThatBuyAnItem()
        {
            using (var s = new GameSession("feature5"))
            {
                const string hunt = "UI Root/Camera/Pad_XunBao/";
                // The MainBg atlas's reference count before any opening, compared after two
                // open-and-close cycles.
                int bg = MainBgCount();
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Entries/XunBao"));
                s.RunUntil(() => GUIManager.Pad_XunBao != null && GUIManager.Pad_XunBao.IsShow());
                int cards = PlayerManager.bagPacks.GetItemNum(141000);
                // Each draw earns 10 points; the rename card costs 20: one draw is not enough.
                NGUIHost.Click(hunt + "Draw");
                s.RunUntil(() => NGUIHost.Screen().Contains(hunt + "Jifen/Value: label \"10\""));
                // Exchange/0 is the rename card's slot; at 10 points it only raises the
                // not-enough-points tip.
                NGUIHost.Click(hunt + "Exchange/0");
                s.RunUntil(() => NGUIHost.Screen().Contains("Tips/PopTip/Text: label \"积分不足\""));
                NGUIHost.Click(hunt + "Draw");
                s.RunUntil(() => NGUIHost.Screen().Contains(hunt + "Jifen/Value: label \"20\""));
                Assert.Equal(cards, PlayerManager.bagPacks.GetItemNum(141000));
                NGUIHost.Click(hunt + "Exchange/0");
                // Spending the 20 points zeroes the score, and the card arrives in the bag on its
                // own reply.
                s.RunUntil(() => NGUIHost.Screen().Contains(hunt + "Jifen/Value: label \"0\""));
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(141000) == cards + 1);
                // The two draws (each one of the pool's items) go into the bag.
                int drawn = PlayerManager.bagPacks.GetItemNum(10705) + PlayerManager.bagPacks.GetItemNum(145010);
                Assert.True(NGUIHost.Click(hunt + "GetReward"));
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(10705) + PlayerManager.bagPacks.GetItemNum(145010) == drawn + 2);
                // Once the drawn items are taken, no Rewards entry remains under key 1.
                Assert.False(PadDataManager._xunBaoData.Rewards.ContainsKey(1));
                Assert.True(NGUIHost.Click(hunt + "Close"));
                Assert.False(GUIManager.Pad_XunBao.IsShow());
                // Each closing gives back the background its opening took.
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Entries/XunBao"));
                s.RunUntil(() => GUIManager.Pad_XunBao.IsShow());
                Assert.True(NGUIHost.Click(hunt + "Close"));
                Assert.Equal(bg, MainBgCount());
            }
        }

        /// <summary>
        /// Reads the MainBg atlas's reference count from LuaPanelManager, or 0 when the atlas is
        /// not loaded. Panels that take and give back the background can therefore be checked for
        /// balance.
        /// </summary>
        internal static int MainBgCount()
        {
            LuaPanelManager.AtlasDownloadInfo adi = LuaPanelManager.Instance.GetAtlas("MainBg");
            return adi == null ? 0 : adi.referenceCount;
        }

        [Fact]
        public void AStarEquipmentIsActivatedDressedAndPutDown()
        {
            using (var s = new GameSession("feature8"))
            {
                int bg = MainBgCount();
                StarJobTests.Activate(s);
                // After StarJobTests.Activate, the pad's DressBtn dresses equipment 1001 and then
                // drops off the screen.
                Assert.True(NGUIHost.Click(StarJobTests.Pad + "Star/DressBtn"));
                s.RunUntil(() => PadDataManager._starEquipData._dicAllStarEquipData[1001].IsOnDress);
                Assert.DoesNotContain(StarJobTests.Pad + "Star/DressBtn", NGUIHost.Screen());
                // Putting the equipment down goes through the sender, not a button.
                CServicesStarEquip.SendOffDressStarEquip(1001);
                s.RunUntil(() => !PadDataManager._starEquipData._dicAllStarEquipData[1001].IsOnDress);
                // Each closing gives back the background its opening took.
                Assert.True(NGUIHost.Click(StarJobTests.Pad + "Close"));
                StarJobTests.Open(s);
                Assert.True(NGUIHost.Click(StarJobTests.Pad + "Close"));
                Assert.Equal(bg, MainBgCount());
            }
        }

        [Fact]
        public void AStarSpiritIsDrawnSetAndPutDown()
        {
            using (var s = new GameSession("feature9"))
            {
                const string pad = StarJobTests.Pad;
                StarJobTests.Open(s);
                Assert.True(NGUIHost.Click(pad + "Spirit/DrawBtn"));
                // The draw's result shows in Reward/Item1 as a 10705 icon.
                s.RunUntil(() => NGUIHost.Screen().Contains(pad + "Reward/Item1/Icon: sprite \"10705\""));
                Assert.True(NGUIHost.Click(pad + "Spirit/Map1"));
                s.RunUntil(() => PadDataManager._starEquipData.NowSelectStarSpiritMapID == 1);
                // With spirit map 1 selected, Attach1 sets the drawn spirit into the first socket:
                // level 1, 0 of 100 experience, and isInlay set.
                Assert.True(NGUIHost.Click(pad + "Spirit/Attach1"));
                s.RunUntil(() => NGUIHost.Screen().Contains(pad + "Spirit/Attach1/Icon: sprite \"10705\""));
                Assert.Contains(pad + "Spirit/Level: label \"1\"", NGUIHost.Screen());
                Assert.Contains(pad + "Spirit/Exp: label \"0/100\"", NGUIHost.Screen());
                Assert.True(PadDataManager._starEquipData._dicAllStarSpiritData[1].isInlay);
                CServicesStarEquip.SendOffInlayStarSpirit(1);
                s.RunUntil(() => !PadDataManager._starEquipData._dicAllStarSpiritData[1].isInlay);
            }
        }

        [Fact]
        public void AChosenFashionIsActivatedLevelledAndWornOnTheScreenAndKeptInTheList()
        {
            using (var s = new GameSession("feature10"))
            {
                const string pad = "UI Root/Camera/Pad_FashionShow/";
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App2"));
                s.RunUntil(() => GUIManager._Pad_FashionShow != null && GUIManager._Pad_FashionShow.IsShow());
                // The list reply (this new player owns none) shows the first fashion not owned.
                s.RunUntil(() => NGUIHost.Screen().Contains(pad + "Show/State: label \"未激活\""));
                Assert.Contains(pad + "List/Grid/1/Name: label \"流云长衫\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(pad + "List/Grid/1"));
                // Selecting a row sets NameLab at once, with no reply needed.
                Assert.Equal("流云长衫", GUIManager._Pad_FashionShow.NameLab.text);
                NGUIHost.Click(pad + "Activate");
                s.RunUntil(() => GUIManager._Pad_FashionShow.StateLab.text == "已激活 Lv.1");
                NGUIHost.Click(pad + "LevelUp");
                s.RunUntil(() => GUIManager._Pad_FashionShow.StateLab.text == "已激活 Lv.2");
                // The level-up paid its t_base_fashion_uplevel NEED_ITEM (one 10705, after the activation's one); Lv.2 is the top.
                Assert.Equal(3, PlayerManager.bagPacks.GetItemNum(10705));
                NGUIHost.Click(pad + "LevelUp");
                s.RunUntil(() => NGUIHost.Screen().Contains("已达最高等级"));
                NGUIHost.Click(pad + "Dress");
                s.RunUntil(() => GUIManager._Pad_FashionShow.StateLab.text == "已穿戴 Lv.2");
                // Dressing fashion 1 leaves no PFashionDic entry under key 1.
                Assert.False(PadDataManager._fasionShow.Fashiondata.PFashionDic.ContainsKey(1));
                // Each activation paid its COST_ITEM (one 10705); dressing a second fashion takes
                // off the first.
                int potions = PlayerManager.bagPacks.GetItemNum(10705);
                Assert.True(NGUIHost.Click(pad + "List/Grid/0"));
                Assert.Equal("星辰礼服", GUIManager._Pad_FashionShow.NameLab.text);
                NGUIHost.Click(pad + "Activate");
                s.RunUntil(() => GUIManager._Pad_FashionShow.StateLab.text == "已激活 Lv.1" && PlayerManager.bagPacks.GetItemNum(10705) == potions - 1);
                NGUIHost.Click(pad + "Dress");
                // PFashionDic[3], the fashion dressed first, drops to State 0 once the second
                // fashion is worn.
                s.RunUntil(() => GUIManager._Pad_FashionShow.StateLab.text == "已穿戴 Lv.1" && PadDataManager._fasionShow.Fashiondata.PFashionDic[3].State == 0);
                Assert.True(NGUIHost.Click(pad + "List/Grid/1"));
                // Closed and opened again, the list asked for anew shows the fashion as it was left.
                playerFashionMsg before = PadDataManager._fasionShow.Fashiondata.PFashionDic[3];
                // The kept entry lets the wait see the reopened pad's list reply replace it; the
                // reopening click's result is not asserted.
                Assert.True(NGUIHost.Click(pad + "Close"));
                NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App2");
                s.RunUntil(() => PadDataManager._fasionShow.Fashiondata.PFashionDic[3] != before);
                NGUIHost.Click(pad + "List/Grid/1");
                // Row 1 now shows Lv.2 activated, not worn, since the second fashion took its
                // place.
                Assert.Equal("已激活 Lv.2", GUIManager._Pad_FashionShow.StateLab.text);
            }
        }

        [Fact]
        public void AMechSuitIsActivatedAndSentToFightOnTheArmourTabApartFromTheFashions()
        {
            using (var s = new GameSession("feature11"))
            {
                const string pad = "UI Root/Camera/Pad_MechanicalArmor/";
                // The HUD's red-dot pass (the partner panel runs it) raises the 改装 tip (the refit
                // the holder finds) from level 10 (t_base_msrefit PLAYER_LEVEL), where the mech entry shows too.
                const string partner = "UI Root/Camera/Pad_MainGUI/Menu/Line1/App5";
                // Before level 10, a partner-panel visit raises no refit tip on screen.
                Assert.True(NGUIHost.Click(partner));
                s.RunUntil(() => GUIManager._Pad_Partner != null && GUIManager._Pad_Partner.IsShow());
                s.Frames(2);
                Assert.DoesNotContain("Name: label \"改装\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Partner/Close"));
                obretix_wwS_SYN_PROPERTY sync = new obretix_wwS_SYN_PROPERTY();
                // A property-sync push sets LEVEL to 10 through MapMsg, and the HUD's App4 mech
                // entry turns into a button.
                sync.MapMsg.Add(new obretix_wwIntObjMapMsg { Key = (int)RewardTypeConstant.LEVEL, IntValue = 10 });
                s.Server.SendToView(sync);
                s.RunUntil(() => NGUIHost.Screen().Contains("UI Root/Camera/Pad_MainGUI/Menu/Line1/App4: button"));
                Assert.True(NGUIHost.Click(partner));
                // Opening the partner panel again runs the red-dot pass, which sets CanRefit.
                s.RunUntil(() => PadDataManager._mechanicalArmorData.CanRefit);
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Partner/Close"));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App4"));
                s.RunUntil(() => GUIManager._Pad_MechanicalArmor != null && GUIManager._Pad_MechanicalArmor.IsShow());
                Assert.Contains(pad + "Armor/Name: label \"机甲·赤焰\"", NGUIHost.Screen());
                Assert.Contains(pad + "Armor/State: label \"未激活\"", NGUIHost.Screen());
                NGUIHost.Click(pad + "Armor/Activate");
                s.RunUntil(() => NGUIHost.Screen().Contains(pad + "Armor/State: label \"已激活\""));
                // The owned suit's attributes (t_base_fashion PRO "1,20").
                s.RunUntil(() => NGUIHost.Screen().Contains(pad + "Armor/Attributes: label \"机甲·赤焰 生命:+20\\n\""));
                // Activating the suit adds no PFashionDic entry under key 2.
                Assert.False(PadDataManager._fasionShow.Fashiondata.PFashionDic.ContainsKey(2));
                NGUIHost.Click(pad + "Armor/Fight");
                s.RunUntil(() => NGUIHost.Screen().Contains(pad + "Armor/State: label \"出战中\""));
                Assert.Equal("机甲·赤焰", GUIManager._Pad_MechanicalArmor.WearArmorName.text);
                // The suit is worn apart from the fashions (t_base_fashion TYPE 5): dressing one leaves it
                // fighting, and sending it to fight again leaves the fashion worn.
                const string show = "UI Root/Camera/Pad_FashionShow/";
                Assert.True(NGUIHost.Click(pad + "Close"));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App2"));
                s.RunUntil(() => NGUIHost.Screen().Contains(show + "Show/State: label \"未激活\""));
                NGUIHost.Click(show + "Activate");
                s.RunUntil(() => GUIManager._Pad_FashionShow.StateLab.text == "已激活 Lv.1");
                NGUIHost.Click(show + "Dress");
                s.RunUntil(() => GUIManager._Pad_FashionShow.StateLab.text == "已穿戴 Lv.1");
                // The worn entry is kept, so the wait sees a new entry arrive once the mech pad is
                // opened; the suit stays fighting.
                playerFashionMsg worn = PadDataManager._fasionShow.Fashiondata.PFashionDic[1];
                Assert.True(NGUIHost.Click(show + "Close"));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App4"));
                s.RunUntil(() => PadDataManager._fasionShow.Fashiondata.PFashionDic[1] != worn);
                Assert.Contains(pad + "Armor/State: label \"出战中\"", NGUIHost.Screen());
                worn = PadDataManager._fasionShow.Fashiondata.PFashionDic[1];
                NGUIHost.Click(pad + "Armor/Fight");
                // Sending the suit to fight again gives a new entry, still State 1, so the fashion
                // stays worn.
                s.RunUntil(() => PadDataManager._fasionShow.Fashiondata.PFashionDic[1] != worn);
                Assert.Equal(1, PadDataManager._fasionShow.Fashiondata.PFashionDic[1].State);
                // The holder outlives the session and keeps the last worn suit when a list has none (GetFightArmor):
                // later sessions' players wear none; the HUD outlives it too, with its armour button.
                PadDataManager._mechanicalArmorData.NowWearArmorID = 0;
                GUIManager.MainGUIPanel.playerskillusec.ArmorBtn.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// The refine tab opens from wing level 21, the top (20 level-ups from the panel, which then
        /// hides the level-up); a refine offers a skill, changing takes it, and a skill's icon shows its tip until the tip is clicked.
        /// </summary>
        [Fact]
        public void AWingRefineOffersASkillThatConfirmingKeeps()
        {
            using (var s = new GameSession("feature12"))
            {
                const string Wing = "UI Root/Camera/Pad_WingRaising/";
                // The holder outlives a session: start from a new player's wing.
                PadDataManager._wingRaisingData.CurrnLevel = 1;
                PadDataManager._wingRaisingData.NowSkillId.Clear();
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Entries/WingRaising"));
                s.RunUntil(() => GUIManager._Pad_Wingraising != null && GUIManager._Pad_Wingraising.IsShow()
                    && GUIManager._Pad_Wingraising.Topbg_Name.text == "初生之翼");
                // The help button shows the tab's help until the help is clicked.
                Assert.True(NGUIHost.Click(Wing + "Help"));
                Assert.Contains("Tips/HelpTip/Content: label \"翅膀升级可提升属性\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click("UI Root/Camera/Tips/HelpTip"));
                Assert.False(UIToolTipManager.Instance.HelpTip.activeSelf);
                // Below wing level 21 the refine tab takes no click.
                Assert.False(NGUIHost.Click(Wing + "Tabs/xilianTog"));
                // Levels 1-20 cost 21000 gold and 23 of item 10705 (t_base_wing), the refine one more.
                s.Server.GiveItem(142101, 20000);
                // The fashion test ends with 3 of 10705 after paying 2, so the role starts with 5.
                // The 19 given here make the 24 needed, and the 20000 gold tops up what the role
                // holds.
                s.Server.GiveItem(10705, 19);
                for (int level = 2; level <= 21; level++)
                {
                    Assert.True(NGUIHost.Click(Wing + "Wing/UpLevelBtn"));
                    // Each click waits for CurrnLevel to reach the next level, so the level-ups
                    // never overlap; 20 clicks take level 1 to 21.
                    s.RunUntil(() => PadDataManager._wingRaisingData.CurrnLevel == level);
                }
                // The top level hides the level-up.
                s.RunUntil(() => GUIManager._Pad_Wingraising.MaxLable.activeSelf);
                Assert.Contains(Wing + "Wing/Max: label \"已满阶\"", NGUIHost.Screen());
                Assert.Equal("苍穹之翼+18", GUIManager._Pad_Wingraising.Topbg_Name.text);
                Assert.False(NGUIHost.Click(Wing + "Wing/UpLevelBtn"));
                Assert.True(NGUIHost.Click(Wing + "Tabs/xilianTog"));
                Assert.True(GUIManager._Pad_Wingraising.XiLianPanle.activeSelf);
                int potions = PlayerManager.bagPacks.GetItemNum(10705);
                Assert.True(NGUIHost.Click(Wing + "XiLian/XiLianBtn"));
                // The refine pays its level's COST_ITEM (t_base_wing_xilian: one 10705).
                s.RunUntil(() => PadDataManager._wingRaisingData.XiLianExp == 10 && PlayerManager.bagPacks.GetItemNum(10705) == potions - 1);
                Assert.Equal(new[] { 501 }, PadDataManager._wingRaisingData.SkillId);
                // The progress label shows the refine experience, 10, against 100.
                Assert.Equal("10 / 100", GUIManager._Pad_Wingraising.ProgressLab.text);
                Assert.True(NGUIHost.Click(Wing + "XiLian/ChangeBtn"));
                // Change moves the offered skill 501 into NowSkillId.
                s.RunUntil(() => PadDataManager._wingRaisingData.NowSkillId.Contains(501));
                Assert.True(NGUIHost.Click(Wing + "XiLian/OldSkills/00"));
                Assert.True(GUIManager._Pad_Wingraising.SkillTipsObj.activeSelf);
                Assert.True(NGUIHost.Click(Wing + "SkillTips"));
                Assert.False(GUIManager._Pad_Wingraising.SkillTipsObj.activeSelf);
            }
        }

        [Fact]
        public void AStarEquipmentSocketIsFilledAndCleared()
        {
            using (var s = new GameSession("feature13"))
            {
                StarJobTests.Activate(s);
                // An empty socket takes the bag's gem of its kind.
                Assert.True(NGUIHost.Click(StarJobTests.Pad + "Star/Attach1"));
                s.RunUntil(() => NGUIHost.Screen().Contains(StarJobTests.Pad + "Star/Attach1/Icon: sprite \"300101\""));
                // After setting, GetPlayerBackPackId returns 0 for 300101.
                Assert.Equal(0, PlayerManager.bagPacks.GetPlayerBackPackId(300101));
                // Clearing socket 1 of equipment 1001 sets that StarAttachItemDic entry back to 0.
                CServicesStarEquip.SendInlayStarEquipClear(1001, 1);
                s.RunUntil(() => PadDataManager._starEquipData._dicAllStarEquipData[1001].StarAttachItemDic[1] == 0);
            }
        }

        /// <summary>
        /// Builds the slash-separated path NGUIHost.Click takes by walking parents up to the root.
        /// Search rows made at run time have no fixed path, so the path comes from the transform.
        /// </summary>
        private static string PathOf(Transform t)
        {
            return t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name;
        }

        [Fact]
        public void TheOtherPlayerIsInspectedFromTheFriendSearch()
        {
            using (var s = new GameSession("feature14"))
            {
                const string social = "UI Root/Camera/Pad_SocialInfo/";
                NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App6");
                s.RunUntil(() => GUIManager._Pad_SocialInfo != null && GUIManager._Pad_SocialInfo.IsShow());
                // Each click waits a frame for the tab or page it opens before the next click;
                // only the later clicks' results are asserted.
                s.Frames(1);
                NGUIHost.Click(social + "Tabs/FriendBtn");
                s.Frames(1);
                NGUIHost.Click(social + "Friend/Pages/03");
                s.Frames(1);
                NGUIHost.Type(social + "Friend/Add/SearchInput", "Mate");
                NGUIHost.Click(social + "Friend/Add/SearchBtn");
                Transform rows = GUIManager._Pad_SocialInfo.SearchGrid.transform;
                // An active first row in the search grid means the search reply is in.
                s.RunUntil(() => rows.childCount > 0 && rows.GetChild(0).gameObject.activeSelf);
                // The found player's head opens the operate pad; its second button inspects.
                Assert.True(NGUIHost.Click(PathOf(rows.GetChild(0).Find("Head"))));
                Assert.True(NGUIHost.Click(social + "OperatePad/Grid/1"));
                s.RunUntil(() => GUIManager._Pad_LookInfo != null && GUIManager._Pad_LookInfo.IsShow() && GUIManager._Pad_LookInfo.TitleLab.text == "Mate");
                Assert.StartsWith("10\n", GUIManager._Pad_LookInfo.ProValueLab.text);
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_LookInfo/Close"));
                Assert.False(GUIManager._Pad_LookInfo.IsShow());
            }
        }

        [Fact]
        public void TheRuinsWalkerCrossesASquareAtItsSpeed()
        {
            using (var s = new GameSession("feature15"))
            {
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Entries/StarRuins"));
                // A new role has no runs left today; one diamond purchase then gives it one.
                s.RunUntil(() => GUIManager.PadStarRuins.times.text == "当日剩余次数:0");
                CServicesXxyj.SendDiamondBuy(1, 1);
                s.RunUntil(() => PadDataManager._RuinsData._times == 1);
                Transform walker = GUIManager.PadStarRuins.people.transform;
                float start = Time.time;
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Ruins/RunBtn"));
                s.RunUntil(() => PadDataManager._RuinsData._randomNum > 0);
                int die = PadDataManager._RuinsData._randomNum;
                Transform next = GUIManager.PadStarRuins.pointList[die].transform;
                // The wheel turns 3 s; then the walker goes 2 units a second, and a square (60 px of
                // a 720 px high screen, 2 units) takes 1/12 s.
                s.RunUntil(() => Vector3.Distance(walker.position, next.position) < 1e-4f);
                // For a roll of 6 the walker must arrive between 3.42 s (3 + 5/12) and 4 s (3.5 +
                // 6/12). The lower bound allows one square of slack and the upper half a second
                // for the click and the reply.
                Assert.InRange(Time.time - start, 3f + (die - 1) / 12f, 3.5f + die / 12f);
            }
        }

        [Fact]
        public void ThePlayerLogsInOnItsMountAndASkillTakesItOff()
        {
            using (var s = new GameSession("feature16"))
            {
                // The login says the player rides (MountState 1): it is seated once the mount's model is in.
                PlayController me = PlayController.Instance;
                // IsInitial is awaited because the rider is seated only once the mount's model is
                // in.
                s.RunUntil(() => me.components.mount.mountInst != null && me.components.mount.mountInst.IsInitial);
                MountController mount = me.components.mount.mountInst;
                Assert.Equal(eReadyState.Mount, me.readyState);
                // The ready body is the mount, and the player's transform hangs under the mount's
                // bind point.
                Assert.Same(mount, me.GetReadyBc());
                Assert.Same(mount.cacheModelInfo.mountBindTrans, me.CacheTrans.parent);
                // Press down then up fires the first skill button.
                NGUIHost.Press("UI Root/Camera/Pad_MainGUI/Skills/Btn0", true);
                NGUIHost.Press("UI Root/Camera/Pad_MainGUI/Skills/Btn0", false);
                s.RunUntil(() => me.readyState == eReadyState.HideMount);
                // The mount is hidden, not destroyed, and the player is taken off its bind point.
                Assert.False(mount.MainObject.activeSelf);
                Assert.Null(me.CacheTrans.parent);
            }
        }

        [Fact]
        public void AJumpTakesThePlayerOffItsMountAndItGetsBackOnAfterLanding()
        {
            using (var s = new GameSession("feature19"))
            {
                PlayController me = PlayController.Instance;
                s.RunUntil(() => me.components.mount.mountInst != null && me.components.mount.mountInst.IsInitial);
                MountController mount = me.components.mount.mountInst;
                // Jump point 1 is at (120, 30) in server units, 2 world units from the start cell (120, 80).
                me.components.aiMgr.MoveToPt(4.8f, 1.2f);
                // MoveToPt takes world x and z, here server units divided by 25: (120, 30) is
                // (4.8, 1.2), and the start (120, 80) is (4.8, 3.2), two units apart.
                s.RunUntil(() => me.ObState == ObjectState.Jump);
                Assert.Equal(eReadyState.HideMount, me.readyState);
                Assert.False(mount.MainObject.activeSelf);
                // Jump point 1 lands at (300, 200) after 4 s; the mount comes back 3 s later.
                s.RunUntil(() => me.readyState == eReadyState.Mount, 10);
                // (12, 8) is the landing point (300, 200) divided by 25. The mount is put there,
                // with the rider back on it and idle.
                Assert.True(Util.Get2DDistance(mount.CacheTrans.position, new Vector3(12f, 0f, 8f)) < 0.01f);
                Assert.Same(mount.cacheModelInfo.mountBindTrans, me.CacheTrans.parent);
                Assert.Equal(ObjectState.Idel, me.ObState);
            }
        }

        [Fact]
        public void TheRiderEntersAnotherMapOnItsMountAtTheEntrance()
        {
            using (var s = new GameSession("feature20"))
            {
                PlayController me = PlayController.Instance;
                s.RunUntil(() => me.components.mount.mountInst != null && me.components.mount.mountInst.IsInitial);
                MountController mount = me.components.mount.mountInst;
                Vector3 away = me.CacheTrans.position + new Vector3(6f, 0f, 0f);
                me.components.aiMgr.MoveToPt(away.x, away.z);
                s.RunUntil(() => me.ObState != ObjectState.Run);
                // A 6-unit walk east ends within half a unit of the target, with the mount carried
                // along under the rider.
                Assert.True(Util.Get2DDistance(mount.CacheTrans.position, away) < 0.5f);
                // Map 1002 is entered at the start cell (120, 80): the mount is put there, the rider on it.
                CServicesMap.SendMapTransfer(1002, 1);
                // (4.8, 3.2) is the start cell (120, 80) in world units, where both mount and
                // rider must appear on map 1002.
                s.RunUntil(() => MapManager.Instance.currentId == 1002 && Util.Get2DDistance(mount.CacheTrans.position, new Vector3(4.8f, 0f, 3.2f)) < 0.01f);
                Assert.Equal(eReadyState.Mount, me.readyState);
                Assert.True(Util.Get2DDistance(me.CacheTrans.position, mount.CacheTrans.position) < 0.01f);
            }
        }

        [Fact]
        public void AHitTakesTheRiderOffItsMount()
        {
            using (var s = new GameSession("feature21"))
            {
                PlayController me = PlayController.Instance;
                s.RunUntil(() => me.components.mount.mountInst != null && me.components.mount.mountInst.IsInitial);
                // A skill push from m21 hits the player for 10 and leaves hp 490. The wait on that
                // hp means the push was handled, and the handling also took the rider off the
                // mount.
                obretix_wwS_RELEASE_SKILL hit = new obretix_wwS_RELEASE_SKILL { SkillResult = new obretix_wwSkillResultMsg { AtkFighterID = "m21", SkillID = 100 } };
                hit.SkillResult.SkillEffect.Add(new obretix_wwSkillEffectMsg { TargetFighterID = me.FighterID, Dmg = 10, Hp = 490 });
                s.Server.SendToView(hit);
                s.RunUntil(() => PlayerManager.characterInfo.hp == 490);
                Assert.Equal(eReadyState.HideMount, me.readyState);
                Assert.False(me.components.mount.mountInst.MainObject.activeSelf);
            }
        }

        /// <summary>
        /// Pushes one remote player into view at server position (3100, 2100) with the given mount
        /// state and worn equipment ids. It then waits until RemotePlayerManager holds a valid
        /// controller for it. TryGetValue's out fills rider inside the lambda, so rider is that
        /// controller when the wait ends.
        /// </summary>
        private static RemotePlayerController Enters(GameSession s, string fighterId, int mountState, params int[] worn)
        {
            obretix_wwS_SYN_AROUND_DATA around = new obretix_wwS_SYN_AROUND_DATA();
            around.PlayerList.Add(new obretix_wwPlayerDataMsg { FighterID = fighterId, Name = "Rider", Career = 1, Hp = 300, MaxHp = 300, PosX = 3100, PosY = 2100, MountState = mountState, obretix_wwPlayerFacadeMsg = new obretix_wwPlayerFacadeMsg { EquipIDList = { worn } } });
            s.Server.SendToView(around);
            RemotePlayerController rider = null;
            s.RunUntil(() => RemotePlayerManager.Instance.RemotePlayerControllers.TryGetValue(fighterId, out rider) && rider != null && rider.IsValid());
            return rider;
        }

        [Fact]
        public void AnotherPlayerRidesInAndItsMountGoesAndComesWithItsPushes()
        {
            using (var s = new GameSession("feature17"))
            {
                RemotePlayerController rider = Enters(s, "p20017", 1, 170001);
                s.RunUntil(() => rider.components.mount.mountInst.IsInitial);
                Assert.Equal(eReadyState.Mount, rider.readyState);
                MountController mount = rider.components.mount.mountInst;
                Assert.Same(mount.cacheModelInfo.mountBindTrans, rider.CacheTrans.parent);
                // MOUNT_OPERATION pushes with state 0 and then 1 hide and bring back the same
                // MountController, and the last state is kept in PlayerMsgs.
                s.Server.SendToView(new obretix_wwS_MOUNT_OPERATION { FighterID = "p20017", MountState = 0 });
                s.RunUntil(() => rider.readyState == eReadyState.HideMount);
                Assert.False(mount.MainObject.activeSelf);
                s.Server.SendToView(new obretix_wwS_MOUNT_OPERATION { FighterID = "p20017", MountState = 1 });
                s.RunUntil(() => rider.readyState == eReadyState.Mount);
                Assert.True(mount.MainObject.activeSelf);
                Assert.Equal(1, RemotePlayerManager.Instance.PlayerMsgs["p20017"].MountState);
                // Leaving the view takes its mount away too.
                s.Server.SendToView(new obretix_wwS_SOME_BODY_LEAVE_VIEM { FighterID = "p20017" });
                // Unity's overloaded equality makes the destroyed mount compare equal to null,
                // which is what the wait sees.
                s.RunUntil(() => mount == null);
            }
        }

        [Fact]
        public void APlayerWithoutAMountStaysOnFoot()
        {
            using (var s = new GameSession("feature18"))
            {
                RemotePlayerController walker = Enters(s, "p20018", 0);
                // A remote player who entered on foot stays on foot after a state-1 push. The
                // message's state is stored, but readyState stays Normal and no mountInst is made.
                s.Server.SendToView(new obretix_wwS_MOUNT_OPERATION { FighterID = "p20018", MountState = 1 });
                s.RunUntil(() => RemotePlayerManager.Instance.PlayerMsgs["p20018"].MountState == 1);
                Assert.Equal(eReadyState.Normal, walker.readyState);
                Assert.Null(walker.components.mount.mountInst);
            }
        }
    }
}
