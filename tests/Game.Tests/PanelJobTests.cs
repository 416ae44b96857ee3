/*
 * Runs the main job of several HUD panels against the session's server: levelling and re-skinning
 * the wing, drawing and taking treasure-hunt items, refitting the mech, fashion states, star-sea
 * rolls, buying a special pack, seven-day goals and boxes, and delivering guild freight. Each test
 * opens a panel by clicking its HUD path, clicks its buttons through NGUIHost, and steps frames
 * with RunUntil until PadDataManager's holder for that panel or a panel label shows the server's
 * reply. Those holders are static and outlive a session, so several tests reset them or read them
 * first and assert relative to what was already there. Two tests log in again through
 * SocialJobTests.Relogin to check state kept on the server.
 */
using System.Linq;
using Com.Message;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Panels of #18 opened from their HUD entries (#11), their main job run through their buttons.
    /// </summary>
    public class PanelJobTests
    {
        /// <summary>
        /// Path prefix of the HUD; panels and tips hang directly under Pads.
        /// </summary>
        private const string Hud = "UI Root/Camera/Pad_MainGUI/";
        private const string Pads = "UI Root/Camera/";

        [Fact]
        public void TheWingPanelLevelsTheWingUpAndShowsItsLook()
        {
            using (GameSession s = new GameSession("panels1"))
            {
                // The holder outlives a session: start from a new player's wing.
                PadDataManager._wingRaisingData.CurrnLevel = 1;
                // Type 0 means no look is shown; the look button turns it to 1 and back.
                PadDataManager._wingRaisingData.CurrnWingType = 0;
                // Main background count before opening; the test ends by checking that two
                // open-and-close rounds left it unchanged.
                int bg = FeatureJobTests.MainBgCount();
                Assert.True(NGUIHost.Click(Hud + "Entries/WingRaising"));
                // The name label changes only once the panel has loaded its data. At level 1 the
                // button carries the level-up label, and at level 2 it carries a different one.
                s.RunUntil(() => GUIManager._Pad_Wingraising != null && GUIManager._Pad_Wingraising.IsShow()
                    && GUIManager._Pad_Wingraising.Topbg_Name.text == "初生之翼");
                Assert.Equal("培养", GUIManager._Pad_Wingraising.UpLeveBtnLab.text);
                Assert.True(NGUIHost.Click(Pads + "Pad_WingRaising/Wing/UpLevelBtn"));
                // Level 2 adds a +1 suffix to the wing's name, and CurrnLevel follows.
                s.RunUntil(() => GUIManager._Pad_Wingraising.Topbg_Name.text == "初生之翼+1");
                Assert.Equal(2, PadDataManager._wingRaisingData.CurrnLevel);
                Assert.Equal("进阶", GUIManager._Pad_Wingraising.UpLeveBtnLab.text);
                // The look button applies the current tier's look, setting CurrnWingType to 1, and
                // its second child label switches to the cancel text.
                Assert.True(NGUIHost.Click(Pads + "Pad_WingRaising/Wing/HuanHuaBtn"));
                s.RunUntil(() => PadDataManager._wingRaisingData.CurrnWingType == 1);
                Assert.Equal("取消幻化", GUIManager._Pad_Wingraising.HuanHuaBtn.transform.GetChild(1).GetComponent<UILabel>().text);
                // The shown tier's look again cancels it.
                Assert.True(NGUIHost.Click(Pads + "Pad_WingRaising/Wing/HuanHuaBtn"));
                s.RunUntil(() => PadDataManager._wingRaisingData.CurrnWingType == 0);
                Assert.Equal("幻化", GUIManager._Pad_Wingraising.HuanHuaBtn.transform.GetChild(1).GetComponent<UILabel>().text);
                // Each closing gives back the background its opening took.
                Assert.True(NGUIHost.Click(Pads + "Pad_WingRaising/Close"));
                // A reopening shows the bag's count as it is now.
                s.Server.GiveItem(10705, 10);
                s.RunUntil(() => PlayerManager.bagPacks.GetItemCount(10705) == 14);
                Assert.True(NGUIHost.Click(Hud + "Entries/WingRaising"));
                // The need-item label is rebuilt on reopening, so it reads the bag's 14 in green
                // against the cost of 2, not the count from the first opening.
                s.RunUntil(() => GUIManager._Pad_Wingraising.IsShow() && GUIManager._Pad_Wingraising.NeedItems[0].uiNum.text == "[00ff00]14[-]/2");
                Assert.True(NGUIHost.Click(Pads + "Pad_WingRaising/Close"));
                // Two openings and two closings leave the background count where it started.
                Assert.Equal(bg, FeatureJobTests.MainBgCount());
            }
        }

        [Fact]
        public void TheTreasureHuntPanelDrawsAndTakesTheItems()
        {
            using (GameSession s = new GameSession("panels2"))
            {
                // The holder outlives a session: the draw adds one item to those kept before.
                System.Collections.Generic.List<obretix_wwIntIntMapMsg> kept;
                // The list under key 1 may still hold items from an earlier run; its count is the
                // base the draw adds to.
                int before = PadDataManager._xunBaoData.Rewards.TryGetValue(1, out kept) ? kept.Count : 0;
                Assert.True(NGUIHost.Click(Hud + "Entries/XunBao"));
                s.RunUntil(() => GUIManager.Pad_XunBao != null && GUIManager.Pad_XunBao.IsShow());
                Assert.True(NGUIHost.Click(Pads + "Pad_XunBao/Draw"));
                // The new item is appended, so it sits at index before, the old end of the list.
                s.RunUntil(() => PadDataManager._xunBaoData.Rewards.TryGetValue(1, out kept) && kept.Count == before + 1);
                // One of belongings.json's xunbaoPool, drawn at random.
                Assert.Contains(kept[before].Key, new[] { 10705, 145010 });
                // The reward tooltip opens together with the draw.
                Assert.True(UIToolTipManager.Instance.ToolShowReward.gameObject.activeSelf);
                Assert.True(NGUIHost.Click(Pads + "Pad_XunBao/GetReward"));
                // Taking the items removes key 1 from Rewards altogether, rather than leaving an
                // empty list.
                s.RunUntil(() => !PadDataManager._xunBaoData.Rewards.ContainsKey(1));
            }
        }

        [Fact]
        public void TheMechPanelRefitsACategory()
        {
            using (GameSession s = new GameSession("panels3"))
            {
                // The mech entry shows from level 10.
                obretix_wwS_SYN_PROPERTY sync = new obretix_wwS_SYN_PROPERTY();
                // A property sync raising LEVEL to 10 is what makes App4 appear as a button.
                sync.MapMsg.Add(new obretix_wwIntObjMapMsg { Key = (int)RewardTypeConstant.LEVEL, IntValue = 10 });
                s.Server.SendToView(sync);
                s.RunUntil(() => NGUIHost.Screen().Contains(Hud + "Menu/Line1/App4: button"));
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App4"));
                s.RunUntil(() => GUIManager._Pad_MechanicalArmor != null && GUIManager._Pad_MechanicalArmor.IsShow());
                // Before a mech suit is activated the refit is refused.
                Assert.True(NGUIHost.Click(Pads + "Pad_MechanicalArmor/Refit/RefitBtn"));
                s.RunUntil(() => NGUIHost.Screen().Contains("请先激活机甲"));
                // The click's result is not asserted; the state label reaching the activated text
                // is the check.
                NGUIHost.Click(Pads + "Pad_MechanicalArmor/Armor/Activate");
                s.RunUntil(() => NGUIHost.Screen().Contains(Pads + "Pad_MechanicalArmor/Armor/State: label \"已激活\""));
                // Gold is read before the first refit so that each level's cost can be checked.
                int gold = PlayerManager.characterInfo.gold;
                Assert.True(NGUIHost.Click(Pads + "Pad_MechanicalArmor/Refit/RefitBtn"));
                // The result label becomes active when the reply arrives; level 1 shows 10 fight
                // points.
                s.RunUntil(() => GUIManager._Pad_MechanicalArmor.RefitResult.gameObject.activeSelf);
                Assert.Equal("改装成功", GUIManager._Pad_MechanicalArmor.RefitResult.text);
                Assert.Equal("1", GUIManager._Pad_MechanicalArmor.RefitLevel.text);
                Assert.Equal("10", GUIManager._Pad_MechanicalArmor.RefitFightPoint.text);
                // Each level pays its t_base_msrefit COST_MONEY (100, 200); past level 2, the last row, it is refused.
                Assert.Equal(gold - 100, PlayerManager.characterInfo.gold);
                Assert.True(NGUIHost.Click(Pads + "Pad_MechanicalArmor/Refit/RefitBtn"));
                // Level 2 costs 200 more, 300 in all from the starting gold.
                s.RunUntil(() => PlayerManager.characterInfo.gold == gold - 300);
                Assert.True(NGUIHost.Click(Pads + "Pad_MechanicalArmor/Refit/RefitBtn"));
                s.RunUntil(() => NGUIHost.Screen().Contains("已达最高等级"));
                // The third refit is refused and no gold is taken.
                Assert.Equal(gold - 300, PlayerManager.characterInfo.gold);
            }
        }

        /// <summary>
        /// Opening the panel asks the server for the role's refit levels: after a re-login the refit
        /// tab shows the level refitted before.
        /// </summary>
        [Fact]
        public void TheMechPanelShowsTheRefitLevelKeptOnTheServerAfterARelogin()
        {
            using (GameSession s = new GameSession("panels3b"))
            {
                obretix_wwS_SYN_PROPERTY sync = new obretix_wwS_SYN_PROPERTY();
                // The same LEVEL sync as above makes the App4 entry clickable.
                sync.MapMsg.Add(new obretix_wwIntObjMapMsg { Key = (int)RewardTypeConstant.LEVEL, IntValue = 10 });
                s.Server.SendToView(sync);
                s.RunUntil(() => NGUIHost.Click(Hud + "Menu/Line1/App4"));
                // The clicks are retried each frame until the entry and the activate button exist.
                s.RunUntil(() => NGUIHost.Click(Pads + "Pad_MechanicalArmor/Armor/Activate"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Pads + "Pad_MechanicalArmor/Armor/State: label \"已激活\""));
                Assert.True(NGUIHost.Click(Pads + "Pad_MechanicalArmor/Refit/RefitBtn"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Pads + "Pad_MechanicalArmor/Refit/Level: label \"1\""));
                Assert.True(NGUIHost.Click(Pads + "Pad_MechanicalArmor/Close"));
                // A client started anew holds no refit levels (here the holder outlives the re-login).
                PadDataManager._mechanicalArmorData.RefitDataDic.Clear();
                SocialJobTests.Relogin(s, "panels3b");
                // The sync is sent again after the re-login so that the App4 entry shows in the
                // new session.
                s.Server.SendToView(sync);
                s.RunUntil(() => NGUIHost.Click(Hud + "Menu/Line1/App4"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Pads + "Pad_MechanicalArmor/Refit/Level: label \"1\""));
                Assert.Contains(Pads + "Pad_MechanicalArmor/Refit/FightPoint: label \"10\"", NGUIHost.Screen());
            }
        }

        [Fact]
        public void TheFashionPanelActivatesDressesAndUndressesAFashion()
        {
            using (GameSession s = new GameSession("panels4"))
            {
                allPlayerFashionData owned = PadDataManager._fasionShow.Fashiondata;
                // The holder outlives a session: opening asks for the list (this new player owns
                // none), which drops an earlier entry, so the activation's entry is a new one.
                playerFashionMsg before, now = null;
                // before stays null when key 1 is absent, so the reference check on now spots the
                // entry the activation adds in either case.
                owned.PFashionDic.TryGetValue(1, out before);
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App2"));
                s.RunUntil(() => GUIManager._Pad_FashionShow != null && GUIManager._Pad_FashionShow.IsShow());
                Assert.True(NGUIHost.Click(Pads + "Pad_FashionShow/Activate"));
                s.RunUntil(() => owned.PFashionDic.TryGetValue(1, out now) && now != before);
                // State 0 after activation means owned but not worn; Dress turns it to 1, and a
                // second Dress turns it back to 0.
                Assert.Equal(0, now.State);
                Assert.True(NGUIHost.Click(Pads + "Pad_FashionShow/Dress"));
                s.RunUntil(() => owned.PFashionDic[1].State == 1);
                Assert.True(NGUIHost.Click(Pads + "Pad_FashionShow/Dress"));
                s.RunUntil(() => owned.PFashionDic[1].State == 0);
            }
        }

        [Fact]
        public void TheStarSeaPanelShowsTheHuntAndRolls()
        {
            using (GameSession s = new GameSession("panels5"))
            {
                Assert.True(NGUIHost.Click(Hud + "Entries/StarTreasure"));
                // The hunt counter starts at 10 and the marker index at 0.
                s.RunUntil(() => GUIManager.PadStarTreasure != null && GUIManager.PadStarTreasure.HuntTimeLab.text == "10");
                Assert.Equal("0", GUIManager.PadStarTreasure.IndexLab.text);
                Assert.True(NGUIHost.Click(Pads + "Pad_StarTreasure/Start"));
                s.RunUntil(() => GUIManager.PadStarTreasure.HuntTimeLab.text == "9");
                // The die is rolled (1..6) and moves the marker that many on.
                int die = PadDataManager._starTreasureData.RandomNum;
                // The marker starts at index 0, so after one roll the index equals the die.
                Assert.InRange(die, 1, 6);
                Assert.Equal(die.ToString(), GUIManager.PadStarTreasure.RandomNumLab.text);
                Assert.Equal(die.ToString(), GUIManager.PadStarTreasure.IndexLab.text);
                // The 11th hunt is refused with its tip.
                for (int left = 8; left >= 0; left--)
                {
                    // Nine more hunts take the counter from 8 down to 0; each one waits for its
                    // own reply before the next click.
                    Assert.True(NGUIHost.Click(Pads + "Pad_StarTreasure/Start"));
                    // The lambda reads left while RunUntil runs within the same iteration, so each
                    // wait checks that iteration's value.
                    s.RunUntil(() => GUIManager.PadStarTreasure.HuntTimeLab.text == left.ToString());
                }
                // The eleventh start, with the counter at 0, is refused.
                Assert.True(NGUIHost.Click(Pads + "Pad_StarTreasure/Start"));
                s.RunUntil(() => NGUIHost.Screen().Contains("寻宝次数已用完"));
                Assert.True(NGUIHost.Click(Pads + "Pad_StarTreasure/Close"));
                // Close hides the panel at once, with no frame stepped.
                Assert.False(GUIManager.PadStarTreasure.IsShow());
            }
        }

        [Fact]
        public void TheSpecialPackPanelBuysTheShownPack()
        {
            using (GameSession s = new GameSession("panels8"))
            {
                // The holder outlives a session: the server's list of bought packs (none) comes first.
                s.Server.SendToView(new obretix_wwS_DISCOUNT_PACKAGE_INFO());
                // Waiting for the empty list clears any HaveReceiveIndex entries left by an
                // earlier run before the panel opens.
                s.RunUntil(() => PadDataManager._specialpackageData.HaveReceiveIndex.Count == 0);
                Assert.True(NGUIHost.Click(Hud + "Menu/Line2/App18"));
                s.RunUntil(() => GUIManager.Pad_SpecialPackage != null && GUIManager.Pad_SpecialPackage.IsShow());
                // CurBuyItemID is set from the panel's loaded data; waiting on it keeps the
                // Package2 click from racing the load.
                s.RunUntil(() => GUIManager.Pad_SpecialPackage.CurBuyItemID == 111);
                Assert.True(NGUIHost.Click(Pads + "Pad_SpecialPackage/Packs/Package2"));
                // Toggle indices start at zero: Package2 is index 1, the index later recorded as
                // bought.
                Assert.Equal(1, GUIManager.Pad_SpecialPackage.CurrentToggleIndex);
                Assert.True(NGUIHost.Click(Pads + "Pad_SpecialPackage/ReceiveBtn"));
                // On an unbought pack, Receive opens the buy window instead of claiming.
                Assert.True(GUIManager.Pad_SpecialPackage.BuyPanel.activeSelf);
                Assert.True(NGUIHost.Click(Pads + "Pad_SpecialPackage/BuyPanel/BuyBtn"));
                s.RunUntil(() => PadDataManager._specialpackageData.HaveReceiveIndex.Contains(1));
                Assert.False(GUIManager.Pad_SpecialPackage.BuyPanel.activeSelf);
                Assert.True(GUIManager.Pad_SpecialPackage.HaveReceiveBtn.activeSelf);
                // Once the pack is bought, the received marker shows and Receive no longer takes a
                // click, so Click returns false.
                Assert.False(NGUIHost.Click(Pads + "Pad_SpecialPackage/ReceiveBtn"));
            }
        }
    

        [Fact]
        public void TheSevenDayPanelShowsEachDaysGoalsAndClaimsAReachedOne()
        {
            using (GameSession s = new GameSession("panels9"))
            {
                const string pad = Pads + "Pad_SevenDayTarget/";
                Pad_SevenDayTargetData seven = PadDataManager._sevendaytarget;
                Assert.True(NGUIHost.Click(Hud + "Menu/Line2/App17"));
                // The grid holds one SevenDayTarget per goal of the shown day, two for day 1.
                s.RunUntil(() => GUIManager.Pad_SevenDayTarget != null && GUIManager.Pad_SevenDayTarget.IsShow()
                    && GUIManager.Pad_SevenDayTarget.TargetGrid.GetComponentsInChildren<SevenDayTarget>().Length == 2);
                SevenDayTarget[] goals = GUIManager.Pad_SevenDayTarget.TargetGrid.GetComponentsInChildren<SevenDayTarget>();
                Assert.Equal(new[] { "等级达到2级", "等级达到5级" }, goals.Select(g => g.Title.text));
                // A level-1 role reaches neither goal; a level-2 role reaches the first.
                s.RunUntil(() => goals[0].Progress.text == "1/2");
                Assert.Equal((int)SevenDayAimState.NotReceive, seven.SevenDayDynamicData[101].State);
                Assert.Equal("1/5", goals[1].Progress.text);
                Assert.True(NGUIHost.Click(pad + "CloseBtn"));
                // The server creates the next role at level 2, and the re-login under another
                // account name makes that role.
                s.Server.NewRoleLevel = 2;
                SocialJobTests.Relogin(s, "panels9b");
                Assert.True(NGUIHost.Click(Hud + "Menu/Line2/App17"));
                // Goal 101 turns CanReceive once the server's data for the level-2 role arrives.
                s.RunUntil(() => GUIManager.Pad_SevenDayTarget != null && GUIManager.Pad_SevenDayTarget.IsShow()
                    && seven.SevenDayDynamicData[101].State == (int)SevenDayAimState.CanReceive
                    && GUIManager.Pad_SevenDayTarget.TargetGrid.GetComponentsInChildren<SevenDayTarget>().Length == 2);
                goals = GUIManager.Pad_SevenDayTarget.TargetGrid.GetComponentsInChildren<SevenDayTarget>();
                Assert.Equal("2/2", goals[0].Progress.text);
                int potions = PlayerManager.bagPacks.GetItemNum(10705);
                // Template clone #0 is the first goal's row, and its button claims a reached goal.
                Assert.True(NGUIHost.Click(pad + "Targets/Target(Clone)#0/FunBtn"));
                s.RunUntil(() => seven.SevenDayDynamicData[101].State == (int)SevenDayAimState.HasReceive);
                // Its REWARD_INFO (one 10705) is given.
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(10705) == potions + 1);
                // A claimed goal hides its progress label.
                Assert.False(goals[0].Progress.gameObject.activeSelf);
                // Day 2's goal opens tomorrow.
                Assert.True(NGUIHost.Click(pad + "Days/Day2"));
                goals = GUIManager.Pad_SevenDayTarget.TargetGrid.GetComponentsInChildren<SevenDayTarget>();
                // Day 2 holds a single goal, and its progress stays hidden because the day has not
                // opened yet.
                Assert.Equal("等级达到10级", Assert.Single(goals).Title.text);
                Assert.False(goals[0].Progress.gameObject.activeSelf);
                // So does day 2's box: claimed today, it is refused.
                Assert.True(NGUIHost.Click(pad + "Boxes/Box2"));
                Assert.True(NGUIHost.Click(pad + "PopWindow/ClaimBtn"));
                // Box 2 is refused with a pop tip, since its day has not come.
                s.RunUntil(() => NGUIHost.Screen().Contains("Tips/PopTip/Text: label \"未到领取天数\""));
            }
        }
    

        [Fact]
        public void AnUnreachedSevenDayGoalGoesWhereItIsWorkedOn()
        {
            using (GameSession s = new GameSession("panels_sevengo"))
            {
                const string pad = Pads + "Pad_SevenDayTarget/";
                Pad_SevenDayTargetData seven = PadDataManager._sevendaytarget;
                Assert.True(NGUIHost.Click(Hud + "Menu/Line2/App17"));
                s.RunUntil(() => GUIManager.Pad_SevenDayTarget != null && GUIManager.Pad_SevenDayTarget.IsShow()
                    && seven.SevenDayDynamicData.ContainsKey(102) && seven.SevenDayDynamicData[102].State == (int)SevenDayAimState.NotReceive
                    && GUIManager.Pad_SevenDayTarget.TargetGrid.GetComponentsInChildren<SevenDayTarget>().Length == 2);
                // Level 5 is not reached: the goal's link (t_base_link 6, openui_CopyMap) opens the instance panel.
                Assert.True(NGUIHost.Click(pad + "Targets/Target(Clone)#1/FunBtn"));
                // On an unreached goal the button follows the goal's link instead of claiming, and
                // the instance panel shows at once.
                Assert.True(GUIManager.pad_CopyMap.IsShow());
            }
        }

        /// <summary>
        /// Goal data sent with a goal that has no progress yet (an empty track) still updates the
        /// goals after it: the second goal reached shows 5/5 and claimable.
        /// </summary>
        [Fact]
        public void SevenDayGoalsAfterOneWithoutProgressAreUpdated()
        {
            using (GameSession s = new GameSession("panels_sevenempty"))
            {
                Pad_SevenDayTargetData seven = PadDataManager._sevendaytarget;
                Assert.True(NGUIHost.Click(Hud + "Menu/Line2/App17"));
                s.RunUntil(() => GUIManager.Pad_SevenDayTarget != null && GUIManager.Pad_SevenDayTarget.IsShow()
                    && GUIManager.Pad_SevenDayTarget.TargetGrid.GetComponentsInChildren<SevenDayTarget>().Length == 2);
                SevenDayTarget[] goals = GUIManager.Pad_SevenDayTarget.TargetGrid.GetComponentsInChildren<SevenDayTarget>();
                // Waits for the server's own progress to show before it is overwritten.
                s.RunUntil(() => goals[1].Progress.text == "1/5");
                obretix_wwS_GET_SEVENDAY_AIM_DATA data = new obretix_wwS_GET_SEVENDAY_AIM_DATA();
                // Goal 101 comes with an empty TrackInfo; goal 102, placed after it, shows whether
                // the update went on past it.
                data.SevenAimMsgList.Add(new obretix_wwsevenAimMsg { AimId = 101 });
                obretix_wwsevenAimMsg reached = new obretix_wwsevenAimMsg { AimId = 102 };
                reached.TrackInfo.Add(5);
                // Two track entries of 5 turn goal 102 into 5/5 and CanReceive.
                reached.TrackInfo.Add(5);
                data.SevenAimMsgList.Add(reached);
                s.Server.SendToView(data);
                s.RunUntil(() => goals[1].Progress.text == "5/5");
                Assert.Equal((int)SevenDayAimState.CanReceive, seven.SevenDayDynamicData[102].State);
                // Goal 101 keeps its earlier 1/2, since its entry carried no progress.
                Assert.Equal("1/2", goals[0].Progress.text);
                // The holder outlives a session: it is left with the server's own progress.
                CServicesOpenActivity.SendGetSevenDayAimData();
                s.RunUntil(() => seven.SevenDayDynamicData[102].CurPro == 1);
            }
        }

        [Fact]
        public void TheSevenDayPanelClaimsAReachedDaysBox()
        {
            using (GameSession s = new GameSession("panels_sevenbox"))
            {
                const string pad = Pads + "Pad_SevenDayTarget/";
                Pad_SevenDayTargetData seven = PadDataManager._sevendaytarget;
                Assert.True(NGUIHost.Click(Hud + "Menu/Line2/App17"));
                // BoxState is indexed by day; the wait needs day 1 with its box still unclaimed.
                s.RunUntil(() => GUIManager.Pad_SevenDayTarget != null && GUIManager.Pad_SevenDayTarget.IsShow() && seven.CurDay == 1 && !seven.BoxState[1]);
                int potions = PlayerManager.bagPacks.GetItemNum(10705);
                Assert.True(NGUIHost.Click(pad + "Boxes/Box1"));
                Assert.True(NGUIHost.Click(pad + "PopWindow/ClaimBtn"));
                s.RunUntil(() => seven.BoxState[1]);
                Assert.False(GUIManager.Pad_SevenDayTarget.PopWindow.activeSelf);
                // The box gives the reward the panel holds for its day (t_base_common_reward 2301: three 10705).
                Assert.Equal("1,10705,3", seven.SevenDayProgressReward[1]);
                // The bag gains exactly the three items of the day-1 box.
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(10705) == potions + 3);
            }
        }

        [Fact]
        public void TheGuildFreightIsFinishedOnlyOnceFiveSlotsAreDelivered()
        {
            using (GameSession s = new GameSession("panels11"))
            {
                const string pad = Pads + "Pad_GuildFreight/";
                Pad_GuildFreightData freight = PadDataManager._guildFreightData;
                // Null drops an item list held from an earlier session, so the panel takes the
                // server's list.
                freight.obretix_wwGuildCarrySelectItemMsgList = null;
                CServicesGuild.SendGuildJoin(1);
                // Joining guild 1 is awaited through myGuild before the freight entry is opened.
                s.RunUntil(() => GameDataManager.clanData.myGuild != null);
                Assert.True(NGUIHost.Click(Hud + "Entries/GuildFreight"));
                s.RunUntil(() => GUIManager._Pad_GuildFreight != null && GUIManager._Pad_GuildFreight.IsShow());
                Pad_GuildFreight panel = GUIManager._Pad_GuildFreight;
                GuildFreightItem first = panel.FreightItems[0];
                Assert.Equal(10705, first.ItemID);
                // The label shows the bag's five against one needed per slot.
                Assert.Equal("[00ff00]5[-]/1", first.FreightItem.uiNum.text);
                for (int slot = 1; slot <= 5; slot++)
                {
                    // The finish-all button stays disabled until all five slots are delivered.
                    Assert.False(panel.CompleteAllBtn.isEnabled);
                    Assert.True(NGUIHost.Click(pad + "Slots/Slot" + slot));
                    Assert.True(NGUIHost.Click(pad + "Right/SubmitBtn"));
                    // CheckAllCompleteNum counts the delivered slots and rises by one with each
                    // submit.
                    s.RunUntil(() => freight.CheckAllCompleteNum() == slot);
                }
                // Each delivery took one item from the bag, and a delivered slot takes no more.
                Assert.True(first.CompleteMask.activeSelf);
                Assert.Equal(0, PlayerManager.bagPacks.GetItemNum(10705));
                // A delivered slot no longer takes a click.
                Assert.False(NGUIHost.Click(pad + "Slots/Slot1"));
                Assert.True(NGUIHost.Click(pad + "CompleteAllBtn"));
                // isAllOver becomes 1 once the server accepts the completion, and the panel then
                // closes.
                s.RunUntil(() => freight.isAllOver == 1);
                Assert.False(panel.IsShow());
            }
        }
    }
}
