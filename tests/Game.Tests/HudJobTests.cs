/*
 * Checks the main HUD after the full login path, driving it through clicks, joystick presses and
 * drags, and server pushes sent with Server.SendToView. Each test starts its own GameSession. It
 * then either reads NGUIHost.Screen(), a per-widget text dump of path, kind and content, or polls
 * game holders with RunUntil until a push has been handled. The areas covered are HUD values,
 * level-gated icons, level-ups from exp, the armour entry, red dots, the bottom tips and their
 * slot order, mail, skill tips, and the wiring between buttons and Show methods. It also covers
 * joystick movement, buffs and a boss health bar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Message;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The main HUD (#11) after the login path: what it shows, an icon gated by level, the entries
    /// opening their panels, the red dots the holders raise and the bottom tips the server raises.
    /// </summary>
    public class HudJobTests
    {
        private const string Hud = "UI Root/Camera/Pad_MainGUI/";

        [Fact]
        public void AfterLoginTheHudShowsHpMoneyTheTaskAndTheIconsTheLevelAllows()
        {
            using (GameSession s = new GameSession())
            {
                // A single dump is taken and checked several times, so every value comes from the
                // same moment.
                string screen = NGUIHost.Screen();
                Assert.Contains(Hud + "Head/HpLabel: label \"500/500\"", screen);
                Assert.Contains(Hud + "Title/Gold: label \"1000\"", screen);
                Assert.Contains(Hud + "Title/Yb: label \"100\"", screen);
                Assert.Contains(Hud + "Task/Table/Template(Clone)/Desc: label", screen);
                // App0 already shows as a button at level 1.
                Assert.Contains(Hud + "Menu/Line1/App0: button", screen);
                // The armour entry's progress starts at 0 out of its 6 tasks.
                Assert.Contains(Hud + "SpliceArmor/Label: label \"进度 0/6\"", screen);
            }
        }

        [Fact]
        public void AnIconGatedByLevelShowsOnceTheLevelReachesIt()
        {
            using (GameSession s = new GameSession("hud_level"))
            {
                // The trailing colon matches only the icon's own line, not child paths under App4
                // or an icon such as App40.
                Assert.DoesNotContain(Hud + "Menu/Line1/App4:", NGUIHost.Screen());

                obretix_wwS_SYN_PROPERTY sync = new obretix_wwS_SYN_PROPERTY();
                // The LEVEL key with the value 10 sets the role to level 10, just as a server
                // property sync would.
                sync.MapMsg.Add(new obretix_wwIntObjMapMsg { Key = (int)RewardTypeConstant.LEVEL, IntValue = 10 });
                s.Server.SendToView(sync);

                // The level label updating is the proof that the sync was handled, so the icon
                // check after it needs no wait.
                s.RunUntil(() => NGUIHost.Screen().Contains(Hud + "Head/Level: label \"10\""));
                Assert.Contains(Hud + "Menu/Line1/App4: button", NGUIHost.Screen());
            }
        }

        /// <summary>
        /// An exp potion used from the bag gives its 100 exp: level 1's need (belongings.json
        /// levelExp 100) raises the HUD's level to 2; level 2 needs 200, two more.
        /// </summary>
        [Fact]
        public void ExpPotionsUsedRaiseTheLevelByTheLevelTable()
        {
            using (GameSession s = new GameSession("hud_exp"))
            {
                Assert.True(NGUIHost.Click(Hud + "BagBtn"));
                // One frame lets the bag lay out its cells before Cell0 is clicked.
                s.Frames(1);
                for (int used = 1; used <= 3; used++)
                {
                    Assert.True(NGUIHost.Click(Hud + "Bag/Cells/Cell0"));
                    Assert.True(NGUIHost.Click("UI Root/Camera/Tips/ItemTip/Use"));
                    // Cell0 starts with 5 potions, so after each use it shows 5 - used: 4, 3, then
                    // 2.
                    s.RunUntil(() => GUIManager._Pad_Bag.BagCells[0].uiNum.text == (5 - used).ToString());
                    // At 100 exp per potion, the first potion meets level 1's need of 100 and
                    // gives level 2. The second leaves 100 of the 200 needed, so the level stays
                    // at 2. The third reaches 200, giving level 3.
                    s.RunUntil(() => NGUIHost.Screen().Contains(Hud + "Head/Level: label \"" + (used < 3 ? 2 : 3) + "\""));
                }
                // Ten more frames pass and the level still reads 3, which shows no further
                // level-up follows.
                s.Frames(10);
                Assert.Contains(Hud + "Head/Level: label \"3\"", NGUIHost.Screen());
            }
        }

        [Fact]
        public void TheArmourEntryOpensItsPanelOnceItsBackgroundIsLoaded()
        {
            using (GameSession s = new GameSession())
            {
                Assert.True(NGUIHost.Click(Hud + "SpliceArmor"));
                s.RunUntil(() => GUIManager._Pad_SpliceArmor != null && GUIManager._Pad_SpliceArmor.gameObject.activeInHierarchy);
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_SpliceArmor/Close"));
                // The close takes effect in the same click, so no frame is run before IsShow is
                // checked.
                Assert.False(GUIManager._Pad_SpliceArmor.IsShow());
            }
        }

        [Fact]
        public void ADoneArmourTaskRaisesTheEntrysRedDotUntilItsRewardIsTaken()
        {
            using (GameSession s = new GameSession())
            {
                // The server marks the first armour task (index 0) done and pushes that to the
                // client.
                s.Server.FinishArmorTask(0);
                s.RunUntil(() => NGUIHost.Screen().Contains(Hud + "SpliceArmor/Red: sprite"));
                // The progress counts done tasks, so it now reads 1 of 6.
                Assert.Contains(Hud + "SpliceArmor/Label: label \"进度 1/6\"", NGUIHost.Screen());

                // The push opens the panel: the done tile's light-up plays (its lit background fills) and it
                // offers its reward.
                const string Tasks = "UI Root/Camera/Pad_SpliceArmor/Tasks/";
                // The done tile's state label turns to the claimable text, while Task1 keeps the
                // not-done text.
                s.RunUntil(() => NGUIHost.Screen().Contains(Tasks + "Task0/State: label \"领取\""));
                Assert.Contains(Tasks + "Task1/State: label \"未完成\"", NGUIHost.Screen());
                // The light-up counts as finished when the lit background's fillAmount reaches 1.
                s.RunUntil(() => GUIManager._Pad_SpliceArmor.ArmorTaskShowList[0].bgTex.GetComponent<EffectFlowLightForTex>().Effect.TexBg.fillAmount >= 1f);

                // The potion count is read before the claim so the test can check the rise the
                // reward gives.
                int potions = PlayerManager.bagPacks.GetItemNum(10705);
                Assert.True(NGUIHost.Click(Tasks + "Task0/Tex"));
                // Claiming the only done task's reward leaves nothing claimable, so the entry's
                // red dot goes.
                s.RunUntil(() => !NGUIHost.Screen().Contains(Hud + "SpliceArmor/Red: sprite"));
                Assert.Contains(Tasks + "Task0/State: label \"已领取\"", NGUIHost.Screen());
                // Claiming does not change the progress, which stays at 1 of 6.
                Assert.Contains(Hud + "SpliceArmor/Label: label \"进度 1/6\"", NGUIHost.Screen());
                // Task 1's reward (t_base_common_reward 2401): two 10705.
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(10705) == potions + 2);
            }
        }

        [Fact]
        public void ASkillPointGainRefreshesTheMenuIconsRedDotsFromTheirHolders()
        {
            using (GameSession s = new GameSession())
            {
                obretix_wwS_SYN_PROPERTY sync = new obretix_wwS_SYN_PROPERTY();
                // The LILIAN key with the value 10 gives the role skill points to spend.
                sync.MapMsg.Add(new obretix_wwIntObjMapMsg { Key = (int)RewardTypeConstant.LILIAN, IntValue = 10 });
                s.Server.SendToView(sync);

                // The seven-day icon always carries its dot; the skill icon's holder now has a skill
                // the points can raise. The dots show on the screen.
                Assert.DoesNotContain(Hud + "Menu/Line1/App0/RedMask: sprite", NGUIHost.Screen());
                s.RunUntil(() => NGUIHost.Screen().Contains(Hud + "Menu/Line1/App0/RedMask: sprite \"红点\""));
                // App17 sits on the menu's second line; its dot is already up once App0's has
                // appeared.
                Assert.Contains(Hud + "Menu/Line2/App17/RedMask: sprite \"红点\"", NGUIHost.Screen());
            }
        }

        [Fact]
        public void TipsTakeTheSlotsInTheOrderRaisedOneEachAndCloseUpWhenOneIsClicked()
        {
            using (GameSession s = new GameSession())
            {
                // The login announced the welcome mail: its tip is Tip0. Two invites take one slot; a
                // team created then gets Mate's application, which its application list keeps.
                s.Server.SendToView(new obretix_wwS_SOME_BODY_INVITE_JOIN { InvitePlayerID = 90001, PlayerName = "Mate" });
                // The second invite comes from Other.
                s.Server.SendToView(new obretix_wwS_SOME_BODY_INVITE_JOIN { InvitePlayerID = 90003, PlayerName = "Other" });
                // ResInviteJoin holds a single invite, so finding Other's name there means the
                // later push was handled too.
                s.RunUntil(() => PadDataManager._teamData.ResInviteJoin != null && PadDataManager._teamData.ResInviteJoin.PlayerName == "Other");
                Assert.True(NGUIHost.Click(Hud + "Tabs/Team"));
                Assert.True(NGUIHost.Click(Hud + "Team/NoTeam/Create"));
                // The new team's application list holding one entry is Mate's application
                // arriving.
                s.RunUntil(() => PadDataManager._teamData.ApplyList != null && PadDataManager._teamData.ApplyList.Count == 1);
                string screen = NGUIHost.Screen();
                // Tip0 is the welcome mail, so the invite slot is Tip1 and the application is
                // Tip2.
                Assert.Contains(Hud + "Tips/Tip1/Name: label \"组队邀请\"", screen);
                Assert.Contains(Hud + "Tips/Tip1/Type: sprite \"提醒惊叹\"", screen);
                Assert.Contains(Hud + "Tips/Tip2/Name: label \"入队申请\"", screen);
                // No Tip3 means three tips in all, because both invites share one slot.
                Assert.DoesNotContain(Hud + "Tips/Tip3", screen);
                Assert.True(GUIManager.MainGUIPanel.redPoit.activeSelf);

                // Opening the invite tip shows the latest inviter, Other.
                Assert.True(NGUIHost.Click(Hud + "Tips/Tip1"));
                screen = NGUIHost.Screen();
                Assert.Contains("Other 邀请你加入队伍", screen);
                // Once the invite tip is consumed, the slots close up: the application moves from
                // Tip2 to Tip1 and Tip2 is gone.
                Assert.Contains(Hud + "Tips/Tip1/Name: label \"入队申请\"", screen);
                Assert.DoesNotContain(Hud + "Tips/Tip2", screen);
            }
        }

        [Fact]
        public void TheWashTipOpensTheSmithyOnItsWashTab()
        {
            using (GameSession s = new GameSession("hud_wash"))
            {
                // The smithy's equipment lists, filled as it opens (on its strengthen tab), raise the
                // wash tip (the armour, quality 4, and the bag's 10705); the tips come in no fixed order.
                const string Smithy = "UI Root/Camera/Pad_BuildEquip/";
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App1"));
                // The search looks through Tip0 to Tip3, taking a fresh dump for each slot, and
                // returns the first slot whose name is the wash label, or null if none matches.
                Func<string> tip = () => Enumerable.Range(0, 4).Select(i => Hud + "Tips/Tip" + i).FirstOrDefault(t => NGUIHost.Screen().Contains(t + "/Name: label \"洗练\""));
                s.RunUntil(() => tip() != null);
                // The smithy first opens on its strengthen tab, which is the tab whose lists raise
                // the wash tip.
                Assert.Contains(Smithy + "Toggles/StrengthenBtn: toggle on", NGUIHost.Screen());

                // tip() is evaluated again here, so it returns the slot that holds the wash tip at
                // this moment.
                Assert.True(NGUIHost.Click(tip()));
                s.RunUntil(() => NGUIHost.Screen().Contains(Smithy + "Toggles/WashEquBtn: toggle on"));
                // Only one tab is on at a time, so the strengthen toggle turns off once the wash
                // tab is on.
                Assert.Contains(Smithy + "Toggles/StrengthenBtn: toggle off", NGUIHost.Screen());
            }
        }

        [Fact]
        public void ANewMailRaisesATipThatOpensTheMailsAndTheMailDotStaysWhileOneIsUnread()
        {
            using (GameSession s = new GameSession("hudmail"))
            {
                // The mail is sent with an empty third argument.
                s.Server.SendSystemMail("Gift", "A gift.", "");
                // The inbox holding 2 mails means both the welcome mail and the gift have reached
                // the holder.
                s.RunUntil(() => NGUIHost.Screen().Contains(Hud + "Tips/Tip0/Name: label \"新邮件\"") && GameDataManager.mailData.mailInbox_List.Count == 2);

                Assert.True(NGUIHost.Click(Hud + "Tips/Tip0"));
                // The tip is removed within the click itself.
                Assert.DoesNotContain(Hud + "Tips/Tip0", NGUIHost.Screen());
                // The panel shows the newest mail, so reads it; the welcome mail is still unread.
                s.RunUntil(() => GUIManager._Pad_SocialInfo != null && GUIManager._Pad_SocialInfo.IsShow() && NGUIHost.Screen().Contains(Hud + "Reds/Red2: sprite"));

                // Mail 1 is the welcome mail; reading it leaves no mail unread, so the Red2 dot
                // should go.
                CServicesMail.SendReadInboxMail(1);
                s.RunUntil(() => !NGUIHost.Screen().Contains(Hud + "Reds/Red2: sprite"));

                // The mail holder outlives the session: the gift goes, as after any login only the welcome mail is left.
                CServicesMail.SendDeleteMailByIds(2);
                // This waits for the delete reply, which takes the inbox back down to the welcome
                // mail alone.
                s.RunUntil(() => GameDataManager.mailData.mailInbox_List.Count == 1);
            }
        }

        [Fact]
        public void SkillPointsThatCanRaiseASkillShowTheSkillTipWhichOpensTheSkillPanel()
        {
            using (GameSession s = new GameSession())
            {
                obretix_wwS_SYN_PROPERTY sync = new obretix_wwS_SYN_PROPERTY();
                sync.MapMsg.Add(new obretix_wwIntObjMapMsg { Key = (int)RewardTypeConstant.LILIAN, IntValue = 10 });
                s.Server.SendToView(sync);
                // Tip0 holds the welcome mail's tip, so the skill tip appears in Tip1.
                s.RunUntil(() => NGUIHost.Screen().Contains(Hud + "Tips/Tip1/Name: label \"技能\""));
                Assert.Contains(Hud + "Tips/Tip1/Type: sprite \"提示箭头\"", NGUIHost.Screen());

                Assert.True(NGUIHost.Click(Hud + "Tips/Tip1"));
                // The skill panel opens when the tip is clicked.
                s.RunUntil(() => GUIManager._Pad_Skill != null && GUIManager._Pad_Skill.IsShow());
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Skill/Close"));
                Assert.False(GUIManager._Pad_Skill.IsShow());
            }
        }

        [Fact]
        public void EveryPanelEntryOfTheHudCallsItsShowMethod()
        {
            using (GameSession s = new GameSession())
            {
                // This collects the method names behind every onClick delegate of every HUD
                // button, inactive buttons included because of GetComponentsInChildren(true).
                HashSet<string> wired = new HashSet<string>(GUIManager.MainGUIPanel.GetComponentsInChildren<UIButton>(true).SelectMany(b => b.onClick).Select(d => d.methodName));
                // A player's details open from the server's reply, not from the HUD.
                IEnumerable<string> entries = typeof(Pad_MainGUI).GetMethods()
                    .Where(m => m.Name.StartsWith("ShowPad_", StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == 0 && m.Name != "ShowPad_LookInfo")
                    .Select(m => m.Name)
                    .Concat(new[] { "showOnlineShop", "ShowPlayerShop", "OnClickCopyMap", "ShowStarEquip", "ShowRankPanel", "ShowSpliceArmor", "ShowDragon", "ShowGuildFreight" });
                // Comparing against an empty string makes a failure print the names of the entries
                // that no button calls.
                Assert.Equal("", string.Join(" ", entries.Where(m => !wired.Contains(m))));
            }
        }
        /// <summary>
        /// The joystick's path under the HUD.
        /// </summary>
        private const string Stick = Hud + "Joystick";

        /// <summary>
        /// Waits until the player's controller exists and IsValid holds, then returns it, so
        /// movement checks only start once the player is in the scene.
        /// </summary>
        private static PlayController Walker(GameSession s)
        {
            s.RunUntil(() => PlayController.Instance != null && PlayController.Instance.IsValid());
            return PlayController.Instance;
        }

        [Fact]
        public void TheJoystickWalksThePlayerWhileHeldAndOntoAJumpPoint()
        {
            using (GameSession s = new GameSession("stick_jump"))
            {
                PlayController me = Walker(s);
                // The start position is kept so the direction of travel can be checked later.
                UnityEngine.Vector3 start = me.CacheTrans.position;
                // The map's jump point lies 50 server units (2 world units) south of the start.
                Assert.True(NGUIHost.Press(Stick, true));
                // Dragging down by 60 moves the player toward lower z, which is what the position
                // check below confirms.
                Assert.True(NGUIHost.Drag(Stick, 0, -60));
                s.Frames(5);
                Assert.Equal(ObjectState.Run, me.ObState);
                Assert.True(PlayController.IsJoyStickMoving);
                Assert.True(me.CacheTrans.position.z < start.z);

                // Walking south reaches the jump point, and the player's state turns to Jump.
                s.RunUntil(() => me.ObState == ObjectState.Jump);
                // The jump hides the joystick, which lets the player go.
                Assert.DoesNotContain(Stick + ":", NGUIHost.Screen());
                // Once the joystick is hidden, the moving flag is cleared.
                Assert.False(PlayController.IsJoyStickMoving);
            }
        }

        [Fact]
        public void TheJoystickStopsWhenLetGoAndWalksIntoAnInstanceEntrance()
        {
            using (GameSession s = new GameSession("stick_copy"))
            {
                PlayController me = Walker(s);
                Assert.True(NGUIHost.Press(Stick, true));
                Assert.True(NGUIHost.Drag(Stick, 0, 60));
                s.Frames(10);
                // Releasing the stick ends the walk.
                Assert.True(NGUIHost.Press(Stick, false));
                // The position is taken after the release, and then ten frames are run to show the
                // player stays put and goes idle.
                UnityEngine.Vector3 stopped = me.CacheTrans.position;
                s.Frames(10);
                Assert.Equal(ObjectState.Idel, me.ObState);
                Assert.Equal(stopped, me.CacheTrans.position);

                // Instance 3001's entrance lies 200 server units north of the start.
                Assert.True(NGUIHost.Press(Stick, true));
                // The second drag walks north toward the instance entrance; entering can take
                // longer than five seconds, so the wait allows 15.
                Assert.True(NGUIHost.Drag(Stick, 0, 60));
                s.RunUntil(() => GameDataManager.levelData.InLevel, 15);
            }
        }
        [Fact]
        public void TheBuffButtonListsThePlayersBuffsAndARowShowsItsDetails()
        {
            using (GameSession s = new GameSession("hud_buff"))
            {
                // The player's FighterID is used as both the buff's target and its caster.
                string me = Walker(s).FighterID;
                obretix_wwS_SKILL_BUFF buff = new obretix_wwS_SKILL_BUFF();
                // A Duration of 60000 ms is one minute, so the tip's time starts with 00:0.
                buff.BuffMsg.Add(new obretix_wwSkillBuffMsg { TargetID = me, FighterID = me, BuffID = 5001, Times = 1, Duration = 60000 });
                s.Server.SendToView(buff);
                // The buff count label reading X1 shows the buff push was handled.
                s.RunUntil(() => NGUIHost.Screen().Contains(Hud + "Buff/Count: label \"X1\""));

                Assert.True(NGUIHost.Click(Hud + "Buff"));
                string row = Hud + "Buff/Window/Template(Clone)#2";
                Assert.Contains(row + "/Icon: sprite \"buff_5001\"", NGUIHost.Screen());
                // Clicking the row opens the buff tip, which shows the buff's description and its
                // remaining time.
                Assert.True(NGUIHost.Click(row));
                Assert.Contains("UI Root/Camera/Tips/BuffPad/Desc: label \"疾风\\n移动速度提高\"", NGUIHost.Screen());
                Assert.Contains("UI Root/Camera/Tips/BuffPad/Time: label \"00:0", NGUIHost.Screen());

                // Taken off while the window is open, the buff leaves the player and the window.
                obretix_wwS_REMOVE_BUFF off = new obretix_wwS_REMOVE_BUFF { TargetID = me };
                off.BuffID.Add(5001);
                s.Server.SendToView(off);
                // This waits on the buff manager itself; once the buff is gone there, the row and
                // the count are already updated.
                s.RunUntil(() => !PlayController.Instance.components.buffmgr.ContainsBuff(5001));
                Assert.DoesNotContain(row, NGUIHost.Screen());
                Assert.Contains(Hud + "Buff/Count: label \"X0\"", NGUIHost.Screen());

                Assert.True(NGUIHost.Click(Hud + "Buff"));
                Assert.False(GUIManager.MainGUIPanel.buffWindow.activeSelf);

                // At 00:00:00, a minute on, the buff's tip closes (the buff's end is on the server's clock,
                // which the heartbeat's answers set back to the real one: the client's is set a minute on).
                Assert.Contains("UI Root/Camera/Tips/BuffPad/Time: label", NGUIHost.Screen());
                // Moving the server clock 61 seconds ahead puts it past the buff's 60-second end,
                // so one frame later the tip is gone.
                APP.Instance.timer.SetServerTime(APP.Instance.timer.GetServerMilliseconds() + 61000);
                s.Frames(1);
                Assert.DoesNotContain("UI Root/Camera/Tips/BuffPad/", NGUIHost.Screen());
            }
        }

        [Fact]
        public void ABossInViewShowsItsBarWhenItsHpChanges()
        {
            using (GameSession s = new GameSession("hud_boss"))
            {
                // GetRealGamePos turns the player's world position into server units, the units
                // SpawnMonster is given.
                UnityEngine.Vector3 me = APP.GetRealGamePos(Walker(s).CacheTrans.position);
                // The monster m3001 of kind 3001 appears 50 server units along x from the player,
                // with 300 hp.
                s.Server.SpawnMonster("m3001", 3001, (int)me.x + 50, (int)me.z, 300);
                s.RunUntil(() => MonsterManager.Instance.MonsterControllers.ContainsKey("m3001") && MonsterManager.Instance.MonsterControllers["m3001"].IsValid());
                // The HUD's next frame finds the boss near; its bar shows at its next hp change. 狼王
                // has one bar segment (t_base_scene_monster HPBAR 1): 200 of 300 left.
                s.Frames(1);
                // An hp change to 200 is what makes the boss bar show.
                s.Server.SendToView(new obretix_wwS_SYN_FIGHTER_HP { FighterID = "m3001", Hp = 200 });
                // The name label starts with the boss name followed by two spaces.
                s.RunUntil(() => NGUIHost.Screen().Contains(Hud + "BossHp/Name: label \"狼王  "));
                Assert.Contains(Hud + "BossHp/Bar: sprite \"进度条红\"", NGUIHost.Screen());
                // 200 of 300 hp gives a fill of about 0.667, compared here to 3 decimal places.
                Assert.Equal(200f / 300f, GUIManager.MainGUIPanel.BossHpSpite.fillAmount, 3);
            }
        }
    }
}
