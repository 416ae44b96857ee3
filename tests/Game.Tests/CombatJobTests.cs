using System;
using System.Collections.Concurrent;
using System.Linq;
using Com.Message;
using Google.Protobuf;
using NetSocket;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Combat as a person plays it: monsters the server puts in view, the skill buttons of the main
    /// HUD, and the server's damage, death, leave and buff messages through the game's dispatch.
    /// </summary>
    public class CombatJobTests
    {
        private const string NormalAttack = "UI Root/Camera/Pad_MainGUI/Skills/Btn0";
        private const string Skill1 = "UI Root/Camera/Pad_MainGUI/Skills/Btn1";
        private const string Skill2 = "UI Root/Camera/Pad_MainGUI/Skills/Btn2";

        private static PlayController Player(GameSession s)
        {
            s.RunUntil(() => PlayController.Instance != null && PlayController.Instance.IsValid());
            return PlayController.Instance;
        }

        /// <summary>
        /// A monster (300 hp unless given) the server puts 50 server units (2 world units) east of the player.
        /// </summary>
        private static MonsterController Monster(GameSession s, string id, int hp = 300)
        {
            Vector3 me = APP.GetRealGamePos(Player(s).CacheTrans.position);
            s.Server.SpawnMonster(id, 2001, (int)me.x + 50, (int)me.z, hp);
            MonsterController mc = null;
            s.RunUntil(() => MonsterManager.Instance.MonsterControllers.TryGetValue(id, out mc) && mc != null && mc.IsValid());
            return mc;
        }

        /// <summary>
        /// What a hit of the player's skill with this DMG_RATE takes from a monster 2001: the
        /// player's attack (player.json) times the rate (ten-thousandths) less the monster's DEF.
        /// </summary>
        private static int Damage(int rate = 10000)
        {
            return Math.Max(1, GameServer.PlayerData.Load().atk * rate / 10000 - LoadConfigManager.MonsterContainer.dict["2001"].DEF);
        }

        private static void Tap(string path)
        {
            NGUIHost.Press(path, true);
            NGUIHost.Press(path, false);
        }

        [Fact]
        public void NormalAttackAtAMonsterInRangeLowersItsHp()
        {
            using (var s = new GameSession("fighter"))
            {
                MonsterController mc = Monster(s, "m1");

                Tap(NormalAttack);

                // The server lowers only the hp of the targets the request names.
                s.RunUntil(() => MonsterManager.Instance.MonsterInfos["m1"].hp == 300 - Damage());
                Assert.Equal(300 - Damage(), mc.components.health.currenthp);
                // The hit's number over the monster.
                Assert.Contains(HeadTextEffectManager.Instance.GetComponentsInChildren<UILabel>(), l => l.name == "Damage_m1" && l.text == "-" + Damage());
                s.RunUntil(() => NGUIHost.Screen().Contains("Hp_m1: label \"" + (300 - Damage()) + "/300\""));

                // The living monster's HP label leaves with the map.
                SocialJobTests.ReturnToLogin(s);
                s.RunUntil(() => NGUIHost.Screen().Contains("UI Root/Camera/LoginPanel/LoginBtn"));
                Assert.DoesNotContain("Hp_m1", NGUIHost.Screen());
            }
        }

        /// <summary>
        /// Whether a tap on the button sent a skill: the gift code's reply comes after any attack
        /// reply would have.
        /// </summary>
        private static bool Hits(GameSession s, string button, string monster)
        {
            int hp = MonsterManager.Instance.MonsterInfos[monster].hp;
            GameDataManager.cardData.lastResult = null;
            Tap(button);
            CServicesWelfareHall.SendActCodeUse("none");
            s.RunUntil(() => GameDataManager.cardData.lastResult != null);
            s.Frames(1);
            return MonsterManager.Instance.MonsterInfos[monster].hp < hp;
        }

        private static void Hit(GameSession s, string button, string monster)
        {
            int hp = MonsterManager.Instance.MonsterInfos[monster].hp;
            Tap(button);
            s.RunUntil(() => MonsterManager.Instance.MonsterInfos[monster].hp < hp);
        }

        private static void Wait(GameSession s, float since, float seconds)
        {
            s.RunUntil(() => Time.realtimeSinceStartup - since >= seconds, 10);
        }

        [Fact]
        public void ASkillOnCooldownIsRefusedUntilTheCooldownEndsWhileItsButtonCountsDown()
        {
            using (var s = new GameSession("cooler"))
            {
                Monster(s, "m2", 1000);
                // The normal attack's cooldown is 0.8 s (SKILL_CD), longer than its action's 0.5 s.
                float attack = Time.realtimeSinceStartup;
                Hit(s, NormalAttack, "m2");
                Wait(s, attack, 0.7f);
                Assert.False(Hits(s, NormalAttack, "m2"));
                Wait(s, attack, 0.85f);
                attack = Time.realtimeSinceStartup;
                Hit(s, NormalAttack, "m2");

                // Skill 1 (after the attack's action): 5 s, counted down in whole seconds on its button.
                Wait(s, attack, 0.55f);
                float skill = Time.realtimeSinceStartup;
                Hit(s, Skill1, "m2");
                Assert.Contains(Skill1 + "/CdLabel: label \"5\"", NGUIHost.Screen());
                Wait(s, skill, 1.5f);
                Assert.False(Hits(s, Skill1, "m2"));
                Assert.Contains(Skill1 + "/CdLabel: label \"4\"", NGUIHost.Screen());
                Wait(s, skill, 5.05f);
                Assert.Contains(Skill1 + "/CdLabel: label \"\"", NGUIHost.Screen());
                Hit(s, Skill1, "m2");
            }
        }

        [Fact]
        public void ALockedSlotTakesNoPress()
        {
            using (var s = new GameSession("locked"))
            {
                Monster(s, "m6");
                // Slot 2 opens at level 7: its lock lies over it.
                Assert.Contains(Skill2 + "/Lock/Label: label \"7级解锁\"", NGUIHost.Screen());
                System.IO.StringWriter log = new System.IO.StringWriter();
                System.IO.TextWriter stderr = System.Console.Error;
                System.Console.SetError(log);
                try
                {
                    Assert.False(Hits(s, Skill2, "m6"));
                }
                finally
                {
                    System.Console.SetError(stderr);
                }
                Assert.DoesNotContain("Exception", log.ToString());
            }
        }

        [Fact]
        public void TheSwitchButtonAndASwipeOnTheAttackLockANearMonsterAndFightItDown()
        {
            using (var s = new GameSession("switcher"))
            {
                // Auto on with nothing in view: a second click turns it off, and a monster that enters after is let be.
                const string auto = "UI Root/Camera/Pad_MainGUI/Auto";
                Player(s);
                Assert.True(NGUIHost.Click(auto) && NGUIHost.Click(auto));
                Assert.False(GUIManager.MainGUIPanel.autoEffect.activeSelf);
                Monster(s, "m7");
                Wait(s, Time.realtimeSinceStartup, 15);
                Assert.Equal(300, MonsterManager.Instance.MonsterInfos["m7"].hp);
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Skills/SwitchEnemy"));
                // A click of Auto during the fight turns Auto on.
                Assert.True(NGUIHost.Click(auto));
                Assert.True(PlayController.Instance.components.aiMgr.isAutoGame && GUIManager.MainGUIPanel.autoEffect.activeSelf);
                // Fought down, it dies and leaves the view.
                s.RunUntil(() => !MonsterManager.Instance.MonsterInfos.ContainsKey("m7"), 10);
                // Auto stays on past the locked target's death: the next monster in is fought down, and a click turns Auto off.
                Assert.True(PlayController.Instance.components.aiMgr.isAutoGame && GUIManager.MainGUIPanel.autoEffect.activeSelf);
                Monster(s, "m9");
                s.RunUntil(() => !MonsterManager.Instance.MonsterInfos.ContainsKey("m9"), 10);
                Assert.True(NGUIHost.Click(auto));
                Assert.False(PlayController.Instance.components.aiMgr.isAutoGame || GUIManager.MainGUIPanel.autoEffect.activeSelf);
            }
            using (var s = new GameSession("swiper"))
            {
                Monster(s, "m8");
                // A tap hits once; a swipe right locks the monster, and the fight goes on.
                Assert.True(NGUIHost.Drag(NormalAttack, 80, 0));
                // Fought down, it dies and leaves the view.
                s.RunUntil(() => !MonsterManager.Instance.MonsterInfos.ContainsKey("m8"), 10);
            }
        }

        /// <summary>
        /// Whether the monster wears the selection mark of the locked target.
        /// </summary>
        private static bool Locked(string id)
        {
            return MonsterManager.Instance.MonsterControllers[id].transform.Find("SelectRoot") != null;
        }

        [Fact]
        public void WithThePartnerOutTheSwitchButtonAndTheSwipeGoOnToTheNextMonster()
        {
            using (var s = new GameSession("switchpartner"))
            {
                PlayController me = Player(s);
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App5"));
                s.RunUntil(() => GUIManager._Pad_Partner != null && GUIManager._Pad_Partner.IsShow());
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Partner/Panel0/OnFightBtn"));
                s.RunUntil(() => me.components.partner != null && me.components.partner.IsValid());
                // Two monsters beside the player, one east and one west.
                Monster(s, "e1", 100000);
                Vector3 at = APP.GetRealGamePos(me.CacheTrans.position);
                s.Server.SpawnMonster("w1", 2001, (int)at.x - 50, (int)at.z, 100000);
                s.RunUntil(() => MonsterManager.Instance.MonsterControllers.ContainsKey("w1") && MonsterManager.Instance.MonsterControllers["w1"].IsValid());

                // The button locks the first, then the other, and the fight goes over to it.
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Skills/SwitchEnemy"));
                Assert.True(Locked("e1"));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Skills/SwitchEnemy"));
                Assert.True(Locked("w1"));
                s.RunUntil(() => MonsterManager.Instance.MonsterInfos["w1"].hp < 100000, 10);
                // So do two swipes right on the attack.
                Assert.True(NGUIHost.Drag(NormalAttack, 80, 0));
                Assert.True(Locked("e1"));
                Assert.True(NGUIHost.Drag(NormalAttack, 80, 0));
                Assert.True(Locked("w1"));

                // Recalled (the partner holder outlives the game).
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Partner/Panel0/OnFightBtn"));
                s.RunUntil(() => me.components.partner == null && PadDataManager._partnerData.NowFightPartnerPlayerBackpackID == 0);
            }
        }

        [Fact]
        public void AMonsterLockedOutOfReachIsWalkedToAtTheRunSpeedFromTheFirstFrame()
        {
            using (var s = new GameSession("stepper"))
            {
                PlayController me = Player(s);
                // Six units east, beyond the normal attack's reach of three; the player stood still since entering.
                Vector3 at = APP.GetRealGamePos(me.CacheTrans.position);
                s.Server.SpawnMonster("far", 2001, (int)at.x + 150, (int)at.z, 300);
                s.RunUntil(() => MonsterManager.Instance.MonsterControllers.ContainsKey("far") && MonsterManager.Instance.MonsterControllers["far"].IsValid());

                Vector3 from = me.CacheTrans.position;
                float since = Time.realtimeSinceStartup;
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Skills/SwitchEnemy"));
                s.RunUntil(() => me.ObState == ObjectState.Run);
                s.Frames(1);
                // No jump to the path's first node: no farther than the run speed takes it in the time gone.
                Assert.True(Util.Get2DDistance(from, me.CacheTrans.position) <= me.GetFinalMoveSpeed() * (Time.realtimeSinceStartup - since) + 0.1f);
                s.RunUntil(() => MonsterManager.Instance.MonsterInfos["far"].hp < 300, 10);
            }
        }

        [Fact]
        public void AMonsterHitToNoHpDiesAndLeavesTheView()
        {
            using (var s = new GameSession("slayer"))
            {
                MonsterController mc = Monster(s, "m3");
                for (int hp = 300 - Damage(); hp > 0; hp -= Damage())
                {
                    Tap(NormalAttack);
                    s.RunUntil(() => NGUIHost.Screen().Contains("Hp_m3: label \"" + hp + "/300\""));
                    // The skill's cooldown.
                    s.Frames(30);
                }
                Tap(NormalAttack);

                s.RunUntil(() => !MonsterManager.Instance.MonsterControllers.ContainsKey("m3"));
                Assert.True(mc.IsDead);
                Assert.False(PlayerManager.Instance.Recipients.ContainsKey("m3"));
                s.Frames(2);
                Assert.DoesNotContain("Hp_m3", NGUIHost.Screen());
                Assert.True(mc == null);
            }
        }

        [Fact]
        public void ASkillWithABuffPutsItOnTheHudUntilItEnds()
        {
            using (var s = new GameSession("buffed"))
            {
                const string count = "UI Root/Camera/Pad_MainGUI/Buff/Count: label ";
                Monster(s, "m8");
                // Slot 1's skill 1002 gives its caster buff 5001 for 3 s (t_base_skill_release BUFFER_ID).
                Tap(Skill1);
                s.RunUntil(() => NGUIHost.Screen().Contains(count + "\"X1\""));
                Assert.Contains(GUIManager.MainGUIPanel.BuffSkillList, b => b.BuffId == 5001);

                s.RunUntil(() => NGUIHost.Screen().Contains(count + "\"X0\""), 6);
                Assert.DoesNotContain(GUIManager.MainGUIPanel.BuffSkillList, b => b.BuffId == 5001);
            }
        }

        [Fact]
        public void ACareerThreeRoleEntersWithItsModelAndFightsWithItsSkills()
        {
            using (var s = new GameSession("staff", 3))
            {
                PlayController me = Player(s);
                s.RunUntil(() => me.CoreModel != null);
                // Career 3's normal attack (base skill 1201) and slot 1's skill 120201 (base 1202).
                s.RunUntil(() => NGUIHost.Screen().Contains("Skills/Btn1/Icon: sprite \"sk_1202\""));
                Assert.Contains("Skills/Btn0/Icon: sprite \"sk_1201\"", NGUIHost.Screen());
                Monster(s, "m9");

                Tap(Skill1);
                s.RunUntil(() => MonsterManager.Instance.MonsterInfos["m9"].hp == 300 - Damage(15000));
                s.Frames(30);
                Tap(NormalAttack);
                s.RunUntil(() => MonsterManager.Instance.MonsterInfos["m9"].hp == 300 - Damage(15000) - Damage());
            }
        }

        [Fact]
        public void ASkillSpendsItsMpTheMonsterStrikesBackAndWithTooLittleMpLeftTheSkillIsRefused()
        {
            using (var s = new GameSession("drained"))
            {
                GameServer.PlayerData role = GameServer.PlayerData.Load();
                int strike = Math.Max(1, LoadConfigManager.MonsterContainer.dict["2001"].ATK - role.def);
                Monster(s, "m5", 1000);
                // Slot 1 holds skill 100201: 50 mp (COST_NEILI), DMG_RATE 15000. The monster, left
                // alive, strikes back each time.
                int hp = 1000, mp = role.mp, life = role.hp;
                for (float cast = 0; mp >= 50; Wait(s, cast, 5.05f))
                {
                    cast = Time.realtimeSinceStartup;
                    Hit(s, Skill1, "m5");
                    hp -= Damage(15000);
                    mp -= 50;
                    life -= strike;
                    Assert.Equal(hp, MonsterManager.Instance.MonsterInfos["m5"].hp);
                    s.RunUntil(() => PlayerManager.characterInfo.mp == mp && NGUIHost.Screen().Contains("Head/HpLabel: label \"" + life + "/" + role.hp + "\""));
                }
                Assert.False(Hits(s, Skill1, "m5"));
            }
        }

        [Fact]
        public void ASkillWhoseDamageShowsDelayedLandsAfterItsDelay()
        {
            using (var s = new GameSession("delayer"))
            {
                Monster(s, "m7");
                float tapped = Time.time;

                // Base skill 1002 shows its damage 0.5 s late (t_base_delaydamageshow).
                Tap(Skill1);
                s.RunUntil(() => MonsterManager.Instance.MonsterInfos["m7"].hp == 300 - Damage(15000));
                Assert.True(Time.time - tapped >= 0.5f);
            }
        }

        [Fact]
        public void OfTwoMonstersAtTheSameDistanceTheAttackTakesTheOneMoreAhead()
        {
            using (var s = new GameSession("chooser"))
            {
                // The player faces north; both monsters are 75 server units away, "side" 16 degrees off.
                Vector3 me = APP.GetRealGamePos(Player(s).CacheTrans.position);
                s.Server.SpawnMonster("side", 2001, (int)me.x + 21, (int)me.z + 72, 300);
                s.Server.SpawnMonster("ahead", 2001, (int)me.x, (int)me.z + 75, 300);
                MonsterController mc = null;
                s.RunUntil(() => MonsterManager.Instance.MonsterControllers.TryGetValue("ahead", out mc) && mc.IsValid() && MonsterManager.Instance.MonsterControllers["side"].IsValid());

                Tap(NormalAttack);
                s.RunUntil(() => MonsterManager.Instance.MonsterInfos["ahead"].hp == 300 - Damage());
                Assert.Equal(300, MonsterManager.Instance.MonsterInfos["side"].hp);
            }
        }

        [Fact]
        public void TheSkillPanelUpgradesASkillAndRefusesSkillsAndSlotsAboveTheLevel()
        {
            using (var s = new GameSession("learner"))
            {
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App0"));
                s.RunUntil(() => GUIManager._Pad_Skill != null && GUIManager._Pad_Skill.gameObject.activeInHierarchy);
                Pad_Skill pad = GUIManager._Pad_Skill;
                // The career's skills in study-level order; slot 1 holds 横扫千军 (1002) at level 1.
                Assert.Equal("横扫千军", pad.ReplaceItems[0].SkillName.text);
                Assert.Equal("1", pad.SkillSlots[0].SkillLevel.text);

                // At level 1, slot 2 (t_base_skill_catagory POS 2: level 5) takes no skill and 破军斩
                // (1003, study level 5) is not learned; each answers "too low" (S_EXCEPTION_MSG 3001).
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Skill/Skills/Row0"));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Skill/Slots/Slot2"));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Skill/Skills/Row1"));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Skill/UpgradeBtn"));

                // Clicking the row chooses its skill; its upgrade is answered after the refusals.
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Skill/Skills/Row0"));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Skill/UpgradeBtn"));
                s.RunUntil(() => PadDataManager._skillData._dicNowSkillID[1002].ID == 100202);
                Assert.Equal("2", pad.SkillSlots[0].SkillLevel.text);
                // The client puts the new level into slot 1 (open at level 1), and the HUD's button follows.
                s.RunUntil(() => GUIManager.MainGUIPanel.playerskillusec.skillbutton1.skillId == 100202);
                Assert.False(PadDataManager._skillData._dicNowSkillID.ContainsKey(1003));
                Assert.Equal(0, pad.SkillSlots[1].BaseSkillID);
                Assert.Equal(0, GUIManager.MainGUIPanel.playerskillusec.skillbutton2.skillId);
            }
        }

        [Theory]
        [InlineData(2, "断喉")]
        [InlineData(3, "泰山压顶")]
        public void CareersTwoAndThreeLearnTheirSecondSkillOnTheSkillPanelAndPutItOnTheSkillBar(int career, string name)
        {
            using (var s = new GameSession("career" + career, career))
            {
                // A role of the career made at level 7: slot 2 is open and the second skill (base
                // 1103 / 1203, study level 5) is learned.
                NewRole(s, "lv7career" + career, career, 7);
                OpenSkillPanel(s);
                Assert.Equal(name, GUIManager._Pad_Skill.ReplaceItems[1].SkillName.text);
                int skill = (1003 + 100 * (career - 1)) * 100 + 1;
                LearnAndSlot(s, 1, 2, skill);
            }
        }

        /// <summary>
        /// Back to the login screen and into the game with a new role of the career made at that
        /// level on a new account.
        /// </summary>
        private static void NewRole(GameSession s, string account, int career, int level)
        {
            s.Server.NewRoleLevel = level;
            SocialJobTests.Relogin(s, account, career);
        }

        private static void OpenSkillPanel(GameSession s)
        {
            Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App0"));
            s.RunUntil(() => GUIManager._Pad_Skill != null && GUIManager._Pad_Skill.gameObject.activeInHierarchy);
        }

        /// <summary>
        /// On the open skill panel, learns the skill of row (its first level is skill) and puts it
        /// in slot pos, until the HUD's button there holds it.
        /// </summary>
        private static void LearnAndSlot(GameSession s, int row, int pos, int skill)
        {
            Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Skill/Skills/Row" + row));
            Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Skill/UpgradeBtn"));
            s.RunUntil(() => PadDataManager._skillData._dicNowSkillID.ContainsKey(skill / 100));
            Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Skill/Slots/Slot" + pos));
            s.RunUntil(() => GUIManager.MainGUIPanel.playerskillusec.ListSkillPosData.Exists(p => p.Pos == pos && p.TargetID == skill));
        }

        [Fact]
        public void TheSkillPanelTakesASlottedSkillOutOfItsSlotOnceTheSlotIsOpen()
        {
            using (var s = new GameSession("unslotter"))
            {
                const string button = "UI Root/Camera/Pad_Skill/Skills/Row0/PutOnOff";
                OpenSkillPanel(s);
                // A new role's first skill, 横扫千军 (1002), sits in slot 1, which opens at level 3:
                // at level 1 it stays there.
                Assert.Contains(button + "/Label: label \"卸下\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(button));
                s.RunUntil(() => NGUIHost.Screen().Contains("Tips/PopTip/Text: label \"等级不足\""));
                Assert.Contains(button + "/Label: label \"卸下\"", NGUIHost.Screen());
                Assert.Equal(100201, GUIManager.MainGUIPanel.playerskillusec.skillbutton1.skillId);

                NewRole(s, "unslotter3", 1, 3);
                OpenSkillPanel(s);
                Assert.True(NGUIHost.Click(button));
                s.RunUntil(() => NGUIHost.Screen().Contains(button + "/Label: label \"装备\""));
                Assert.Equal(0, GUIManager._Pad_Skill.SkillSlots[0].BaseSkillID);
                Assert.Equal(0, GUIManager.MainGUIPanel.playerskillusec.skillbutton1.skillId);
            }
        }

        [Fact]
        public void AStatusSkillIsRefusedBeforeItIsLearnedAndSwitchedOnOnceLearned()
        {
            using (var s = new GameSession("stealthy", 2))
            {
                // 隐身 (1104, study level 10) is career 2's status skill: at level 1 it is refused.
                OpenSkillPanel(s);
                Assert.Contains("Pad_Skill/Status/Row0/Name: label \"隐身\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Skill/Status/Row0"));
                s.RunUntil(() => NGUIHost.Screen().Contains("Tips/PopTip/Text: label \"等级不足\""));
                Assert.DoesNotContain("Pad_Skill/Status/Row0/Sign", NGUIHost.Screen());

                // Learned at level 10, it is switched on: its row is marked and the HUD's buff
                // window shows it.
                NewRole(s, "stealthy10", 2, 10);
                OpenSkillPanel(s);
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Skill/Skills/Row2"));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Skill/UpgradeBtn"));
                s.RunUntil(() => PadDataManager._skillData._dicNowSkillID.ContainsKey(1104));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Skill/Status/Row0"));
                s.RunUntil(() => NGUIHost.Screen().Contains("Pad_Skill/Status/Row0/Sign: sprite \"已激活\""));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Buff"));
                Assert.Contains("Buff/Window/Template(Clone)#1/Icon: sprite \"buff_1104\"", NGUIHost.Screen());
            }
        }

        [Fact]
        public void TheSlotThreeSkillIsHeldForItsRangeAndReleasedOnTheMonstersAround()
        {
            using (var s = new GameSession("thirdslot"))
            {
                // 战神怒吼 (1004: study level 10, slot 3 from level 16) hits all enemies within 5.
                NewRole(s, "thirdslot16", 1, 16);
                OpenSkillPanel(s);
                LearnAndSlot(s, 2, 3, 100401);
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Skill/Close"));
                Monster(s, "m10");
                NGUIHost.Press("UI Root/Camera/Pad_MainGUI/Skills/Btn3", true);
                s.Frames(2);
                NGUIHost.Press("UI Root/Camera/Pad_MainGUI/Skills/Btn3", false);
                s.RunUntil(() => MonsterManager.Instance.MonsterInfos["m10"].hp == 300 - Damage(12000));
            }
        }

        [Fact]
        public void TheSlotTwoSkillHitsTheMonsterInFrontWithNoTargetLocked()
        {
            using (var s = new GameSession("frontal"))
            {
                // 破军斩 (1003, slot 2 from level 7) hits the rectangle in front of the player, which
                // its button turns to the monster nearby; nothing was locked before.
                NewRole(s, "frontal7", 1, 7);
                OpenSkillPanel(s);
                LearnAndSlot(s, 1, 2, 100301);
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Skill/Close"));
                Monster(s, "m11");
                Tap(Skill2);
                s.RunUntil(() => MonsterManager.Instance.MonsterInfos["m11"].hp == 300 - Damage(20000));
            }
        }

        [Fact]
        public void TheSkillPanelGivesItsBackgroundBackOnClose()
        {
            using (var s = new GameSession("reopener"))
            {
                for (int i = 0; i < 2; i++)
                {
                    OpenSkillPanel(s);
                    s.RunUntil(() => LuaPanelManager.Instance.GetAtlas("MainBg") != null && LuaPanelManager.Instance.GetAtlas("MainBg").referenceCount == 1);
                    Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Skill/Close"));
                    Assert.Equal(0, LuaPanelManager.Instance.GetAtlas("MainBg").referenceCount);
                }
            }
        }

        [Fact]
        public void ThePartnerSentToFightEntersTheViewFollowsFightsAndLeavesWhenRecalled()
        {
            using (var s = new GameSession("master"))
            {
                PlayController me = Player(s);
                // Partner 1 (backpack id 30) is sent to fight from the partner panel.
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App5"));
                s.RunUntil(() => GUIManager._Pad_Partner != null && GUIManager._Pad_Partner.IsShow());
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Partner/Panel0/OnFightBtn"));
                s.RunUntil(() => me.components.partner != null && me.components.partner.IsValid());
                PartnerController partner = me.components.partner;
                Assert.Equal("partner_" + me.FighterID + "_30", partner.name);

                // The player walks 8 units away; the partner follows to within 3.
                Vector3 target = me.CacheTrans.position + new Vector3(8f, 0f, 0f);
                me.components.aiMgr.MoveToPt(target.x, target.z);
                s.RunUntil(() => Util.Get2DDistance(me.CacheTrans.position, target) < 0.5f && partner.ObState != ObjectState.Run);
                Assert.True(Util.Get2DDistance(me.CacheTrans.position, partner.CacheTrans.position) <= 3f);

                // The partner takes the player's target and hits it too.
                Monster(s, "m6");
                Tap(NormalAttack);
                s.RunUntil(() => MonsterManager.Instance.MonsterInfos["m6"].hp <= 300 - 2 * Damage());

                // Recalled, it leaves the view.
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Partner/Panel0/OnFightBtn"));
                s.RunUntil(() => me.components.partner == null && PartnerManager.Instance.PartnerControllers.Count == 0);
            }
        }

        /// <summary>
        /// The partner still fighting when the player comes back comes with the map entry, in the
        /// frame the player's character is made: it follows the player once the character is in.
        /// </summary>
        [Fact]
        public void APartnerFightingAtTheNextLoginFollowsThePlayer()
        {
            using (var s = new GameSession("returner"))
            {
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App5"));
                s.RunUntil(() => GUIManager._Pad_Partner != null && GUIManager._Pad_Partner.IsShow());
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Partner/Panel0/OnFightBtn"));
                s.RunUntil(() => PadDataManager._partnerData.NowFightPartnerPlayerBackpackID == 30);

                // The game is started again and the same role entered.
                Application.Quit();
                s.Frames(1);
                GameDataManager.Dispos();
                new GameObject("GameManager").AddComponent<GameManager>();
                s.Frames(1);
                NGUIHost.Type("UI Root/Camera/LoginPanel/Account", "returner\n");
                s.RunUntil(() => NGUIHost.Click("UI Root/Camera/CharacterBuilder/Select/EnterBtn"));

                PlayController me = Player(s);
                s.RunUntil(() => me.components.partner != null && me.components.partner.IsValid());
                Assert.NotNull(me.components.partner.components.followAI);

                // Recalled from the panel, it leaves (the partner holder outlives the game).
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App5"));
                s.RunUntil(() => GUIManager._Pad_Partner != null && GUIManager._Pad_Partner.IsShow());
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Partner/Panel0/OnFightBtn"));
                s.RunUntil(() => me.components.partner == null && PadDataManager._partnerData.NowFightPartnerPlayerBackpackID == 0);
            }
        }

        /// <summary>
        /// A second player, on a connection of its own as a second game's: it logs in, makes a
        /// career-2 role named as its account and enters the world map; what it is sent is kept.
        /// </summary>
        internal sealed class OtherPlayer : IDisposable
        {
            private readonly Connection connection;
            private readonly ConcurrentQueue<MsgProcesser> received = new ConcurrentQueue<MsgProcesser>();
            public readonly string Id;

            public OtherPlayer(GameSession s, string account)
            {
                connection = Connection.Connect("127.0.0.1", s.Server.Port, (c, msg) => received.Enqueue(msg));
                Send(new obretix_wwC_USER_LOGIN_NEW { UserName = account });
                Send(new obretix_wwC_SELECT_GENDER { Name = account, Career = 2 });
                obretix_wwS_SELECT_GENDER role = null;
                s.RunUntil(() => (role = Got<obretix_wwS_SELECT_GENDER>()) != null);
                Id = role.obretix_wwRoleMsg.PlayerID.ToString();
                Send(new obretix_wwC_USER_REQUEST_DATA_NEW { PlayerID = role.obretix_wwRoleMsg.PlayerID });
                Send(new obretix_wwC_ENTER_MAP { MapID = 1001 });
            }

            public void Send(IMessage msg)
            {
                connection.Send(NetworkManager.MessageIds[msg.GetType().Name], msg.ToByteArray());
            }

            /// <summary>
            /// The last message of that class it was sent, or null.
            /// </summary>
            public T Got<T>() where T : IMessage<T>, new()
            {
                MsgProcesser msg = received.LastOrDefault(m => m.id == NetworkManager.MessageIds[typeof(T).Name]);
                return msg == null ? default(T) : new MessageParser<T>(() => new T()).ParseFrom(msg.data);
            }

            public void Dispose()
            {
                connection.Close();
            }
        }

        [Fact]
        public void ThePlayersOnTheWorldMapAreInViewThereMoveAndLeaveItOnAnotherMapOrTheirLogout()
        {
            using (var s = new GameSession("onlooker"))
            {
                // "Wanderer" (belongings.json aroundPlayers) stands on map 1001, the entry map.
                s.RunUntil(() => NGUIHost.Screen().Contains("label \"Wanderer\""));
                Assert.True(RemotePlayerManager.Instance.RemotePlayerControllers.ContainsKey("p20001"));

                // Another player enters the map at its entry point (120, 80): each sees the other.
                using (OtherPlayer other = new OtherPlayer(s, "Walker"))
                {
                    s.RunUntil(() => NGUIHost.Screen().Contains("label \"Walker\""));
                    Assert.Equal(2, RemotePlayerManager.Instance.RemotePlayerInfos[other.Id].carr);
                    s.RunUntil(() => other.Got<obretix_wwS_SYN_AROUND_DATA>() != null);
                    Assert.Contains(other.Got<obretix_wwS_SYN_AROUND_DATA>().PlayerList, p => p.FighterID == PlayerManager.characterInfo.fighterId && p.Name == "Hero");
                    // Its path is walked here.
                    obretix_wwC_SYN_PATH path = new obretix_wwC_SYN_PATH { FighterID = other.Id };
                    path.Path.Add(new[] { 220, 80 });
                    other.Send(path);
                    RemotePlayerController walker = RemotePlayerManager.Instance.RemotePlayerControllers[other.Id];
                    s.RunUntil(() => Util.Get2DDistance(walker.CacheTrans.position, new Vector3(8.8f, 0f, 3.2f)) < 0.1f);
                    // It goes to map 1002 and comes back; then its game ends.
                    other.Send(new obretix_wwC_MAP_TRANSFER { ObjID = 1002, Type = 1 });
                    s.RunUntil(() => !RemotePlayerManager.Instance.RemotePlayerControllers.ContainsKey(other.Id));
                    other.Send(new obretix_wwC_MAP_TRANSFER { ObjID = 1001, Type = 1 });
                    s.RunUntil(() => RemotePlayerManager.Instance.RemotePlayerControllers.ContainsKey(other.Id));
                    other.Dispose();
                    s.RunUntil(() => !NGUIHost.Screen().Contains("label \"Walker\""));
                }

                const string pad = "UI Root/Camera/Pad_ActiveNew/";
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App10"));
                s.RunUntil(() => NGUIHost.Screen().Contains(pad + "Content/Grid/01/Bg: texture \"active_6\", listener"));
                Assert.True(NGUIHost.Click(pad + "Content/Grid/01/Bg"));
                Assert.True(NGUIHost.Click(pad + "Content/Info/JinRu"));
                s.RunUntil(() => MapManager.Instance.currentId == 1002 && !NGUIHost.Screen().Contains("Wanderer"));
                Assert.False(RemotePlayerManager.Instance.RemotePlayerControllers.ContainsKey("p20001"));
            }
        }

        [Fact]
        public void TheBuffOnThePlayerExpiresWhenItsDurationEnds()
        {
            using (var s = new GameSession("fading"))
            {
                PlayController me = Player(s);
                obretix_wwS_SKILL_BUFF buff = new obretix_wwS_SKILL_BUFF();
                buff.BuffMsg.Add(new obretix_wwSkillBuffMsg { TargetID = me.FighterID, FighterID = me.FighterID, BuffID = 5001, Times = 1, Duration = 400 });

                s.Server.SendToView(buff);
                s.RunUntil(() => me.components.buffmgr.ContainsBuff(5001));
                float applied = Time.realtimeSinceStartup;

                s.RunUntil(() => !me.components.buffmgr.ContainsBuff(5001));
                Assert.InRange(Time.realtimeSinceStartup - applied, 0.35f, 2f);
            }
        }

        /// <summary>
        /// Rows of the test's own for a table the client ships none of (t_base_buff, t_base_buff_show),
        /// read as the client reads a table.
        /// </summary>
        private static ByteArray Rows(string table, string text)
        {
            return new ByteArray(ConfigTables.Write(table, text));
        }

        [Fact]
        public void AnItemBuffThatChangesTheClothesPutsThemOnThePlayerUntilItEnds()
        {
            using (var s = new GameSession("dressed"))
            {
                PlayController me = Player(s);
                // Item buff 7001 shows cloth 900.
                LoadConfigManager.BuffContainer.dict[7001] = new T_base_buffContainer(Rows("t_base_buff", "BUFF_ID\tBUFF_TYPE\n7001\t1")).dict[7001];
                LoadConfigManager.BuffShowContainer.dict[7001] = new T_base_buff_showContainer(Rows("t_base_buff_show", "BUFFID\tCLOTH\n7001\t900")).dict[7001];
                obretix_wwS_SYN_ITEM_BUFF item = new obretix_wwS_SYN_ITEM_BUFF();
                item.obretix_wwItemBuffMsg.Add(new obretix_wwItemBuffMsg { BuffID = 7001, EndTime = APP.Instance.timer.GetServerMilliseconds() + 400 });

                s.Server.SendToView(item);
                s.RunUntil(() => me.components.buffmgr.buffCloth == 900);
                s.RunUntil(() => !me.components.buffmgr.ContainsBuff(7001));
                Assert.Equal(0, me.components.buffmgr.buffCloth);
            }
        }

        [Fact]
        public void ABuffWithNoShowAfterAnExpiredSlowDownLeavesThePlayersSpeedWhole()
        {
            using (var s = new GameSession("slowed"))
            {
                PlayController me = Player(s);
                // Buff 7002 halves the speed (BUFFEFFECTTYPE 2); 5001 has no show row.
                LoadConfigManager.BuffShowContainer.dict[7002] = new T_base_buff_showContainer(Rows("t_base_buff_show", "BUFFID\tBUFFEFFECTTYPE\n7002\t2")).dict[7002];
                foreach (int id in new[] { 7002, 5001 })
                {
                    obretix_wwS_SKILL_BUFF buff = new obretix_wwS_SKILL_BUFF();
                    buff.BuffMsg.Add(new obretix_wwSkillBuffMsg { TargetID = me.FighterID, FighterID = me.FighterID, BuffID = id, Times = 1, Duration = 400 });
                    s.Server.SendToView(buff);
                    s.RunUntil(() => me.components.buffmgr.ContainsBuff(id));
                    Assert.Equal(id == 7002 ? me.MoveSpeed / 2 : me.MoveSpeed, me.GetFinalMoveSpeed());
                    s.RunUntil(() => !me.components.buffmgr.ContainsBuff(id));
                }
            }
        }

        [Fact]
        public void ThePlayerWalksAlongTheAStarPathToThePoint()
        {
            using (var s = new GameSession("walker"))
            {
                PlayController me = Player(s);
                Vector3 target = me.CacheTrans.position + new Vector3(6f, 0f, 3f);

                me.components.aiMgr.MoveToPt(target.x, target.z);

                Assert.Equal(ObjectState.Run, me.ObState);
                s.RunUntil(() => me.ObState != ObjectState.Run);
                Assert.True(Util.Get2DDistance(me.CacheTrans.position, target) < 0.5f);
            }
        }

        [Fact]
        public void TheMonstersOfAMapLeaveWithIt()
        {
            using (var s = new GameSession("leaver"))
            {
                Monster(s, "m4");
            }
            using (var s = new GameSession("arriver"))
            {
                Player(s);
                Assert.False(MonsterManager.Instance.MonsterInfos.ContainsKey("m4"));
                Assert.False(PlayerManager.Instance.Recipients.ContainsKey("m4"));
            }
        }
    }
}
