using Com.Message;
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

        private static PlayController Player(GameSession s)
        {
            s.RunUntil(() => PlayController.Instance != null && PlayController.Instance.IsValid());
            return PlayController.Instance;
        }

        /// <summary>
        /// A monster (300 hp) the server puts 50 server units (2 world units) east of the player.
        /// </summary>
        private static MonsterController Monster(GameSession s, string id)
        {
            Vector3 me = APP.GetRealGamePos(Player(s).CacheTrans.position);
            s.Server.SpawnMonster(id, 2001, (int)me.x + 50, (int)me.z, 300);
            MonsterController mc = null;
            s.RunUntil(() => MonsterManager.Instance.MonsterControllers.TryGetValue(id, out mc) && mc != null && mc.IsValid());
            return mc;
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
                s.RunUntil(() => MonsterManager.Instance.MonsterInfos["m1"].hp == 200);
                Assert.Equal(200, mc.components.health.currenthp);
                // The hit's number over the monster.
                Assert.Contains(HeadTextEffectManager.Instance.GetComponentsInChildren<UILabel>(), l => l.name == "Damage_m1" && l.text == "-100");
            }
        }

        [Fact]
        public void ASkillOnCooldownIsRefusedUntilTheCooldownEnds()
        {
            using (var s = new GameSession("cooler"))
            {
                Monster(s, "m2");
                Tap(NormalAttack);
                s.RunUntil(() => MonsterManager.Instance.MonsterInfos["m2"].hp == 200);

                Tap(NormalAttack);
                // The gift code's reply comes after any attack reply would have.
                CServicesWelfareHall.SendActCodeUse("none");
                s.RunUntil(() => GameDataManager.cardData.lastResult != null);
                Assert.Equal(200, MonsterManager.Instance.MonsterInfos["m2"].hp);

                // Skill cooldown 0.8 s (SKILL_CD), action cooldown 0.5 s.
                s.Frames(30);
                Tap(NormalAttack);
                s.RunUntil(() => MonsterManager.Instance.MonsterInfos["m2"].hp == 100);
            }
        }

        [Fact]
        public void AMonsterDiesAndLeavesTheView()
        {
            using (var s = new GameSession("slayer"))
            {
                MonsterController mc = Monster(s, "m3");

                s.Server.SendToView(new obretix_wwS_MONSTER_DEAD { FigherID = "m3", KillerID = Player(s).FighterID });
                s.RunUntil(() => mc.IsDead);
                s.Server.SendToView(new obretix_wwS_SOME_BODY_LEAVE_VIEM { FighterID = "m3" });

                s.RunUntil(() => !MonsterManager.Instance.MonsterControllers.ContainsKey("m3"));
                Assert.False(PlayerManager.Instance.Recipients.ContainsKey("m3"));
            }
        }

        [Fact]
        public void ABuffOnThePlayerShowsUntilTheServerRemovesIt()
        {
            using (var s = new GameSession("buffed"))
            {
                string me = Player(s).FighterID;
                obretix_wwS_SKILL_BUFF buff = new obretix_wwS_SKILL_BUFF();
                buff.BuffMsg.Add(new obretix_wwSkillBuffMsg { TargetID = me, FighterID = me, BuffID = 5001, Times = 1, Duration = 3000 });

                s.Server.SendToView(buff);
                s.RunUntil(() => GUIManager.MainGUIPanel.BuffSkillList.Exists(b => b.BuffId == 5001));

                obretix_wwS_REMOVE_BUFF remove = new obretix_wwS_REMOVE_BUFF { TargetID = me };
                remove.BuffID.Add(5001);
                s.Server.SendToView(remove);
                s.RunUntil(() => !GUIManager.MainGUIPanel.BuffSkillList.Exists(b => b.BuffId == 5001));
            }
        }

        [Fact]
        public void ASkillWithoutEnoughMpIsRefused()
        {
            using (var s = new GameSession("drained"))
            {
                Monster(s, "m5");
                // Slot 1 holds skill 100201, which costs 50 mp.
                s.Server.SendToView(new obretix_wwS_SYN_FIGHTER_MP { Mp = 40 });
                s.RunUntil(() => PlayerManager.characterInfo.mp == 40);

                Tap(Skill1);
                for (int i = 0; i < 20; i++) { s.Frames(1); System.Threading.Thread.Sleep(10); } // time for a reply, were there a request
                Assert.Equal(300, MonsterManager.Instance.MonsterInfos["m5"].hp);

                s.Server.SendToView(new obretix_wwS_SYN_FIGHTER_MP { Mp = 60 });
                s.RunUntil(() => PlayerManager.characterInfo.mp == 60);
                Tap(Skill1);
                s.RunUntil(() => MonsterManager.Instance.MonsterInfos["m5"].hp == 200);
            }
        }

        [Fact]
        public void ASkillWhoseDamageShowsDelayedLandsAfterItsDelay()
        {
            using (var s = new GameSession("delayer"))
            {
                Monster(s, "m7");
                s.Server.SendToView(new obretix_wwS_SYN_FIGHTER_MP { Mp = 60 });
                s.RunUntil(() => PlayerManager.characterInfo.mp == 60);
                float tapped = Time.time;

                // Base skill 1002 shows its damage 0.5 s late (t_base_delaydamageshow).
                Tap(Skill1);
                s.RunUntil(() => MonsterManager.Instance.MonsterInfos["m7"].hp == 200);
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
                s.RunUntil(() => MonsterManager.Instance.MonsterInfos["ahead"].hp == 200);
                Assert.Equal(300, MonsterManager.Instance.MonsterInfos["side"].hp);
            }
        }

        [Fact]
        public void TheSkillPanelUpgradesASkillAndPutsItInASlot()
        {
            using (var s = new GameSession("learner"))
            {
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App0"));
                s.RunUntil(() => GUIManager._Pad_Skill != null && GUIManager._Pad_Skill.gameObject.activeInHierarchy);
                Pad_Skill pad = GUIManager._Pad_Skill;
                // The career's skills in study-level order; slot 1 holds 横扫千军 (1002) at level 1.
                Assert.Equal("横扫千军", pad.ReplaceItems[0].SkillName.text);
                Assert.Equal("1", pad.SkillSlots[0].SkillLevel.text);

                // Clicking the row chooses its skill.
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Skill/Skills/Row0"));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Skill/UpgradeBtn"));
                s.RunUntil(() => PadDataManager._skillData._dicNowSkillID[1002].ID == 100202);
                Assert.Equal("2", pad.SkillSlots[0].SkillLevel.text);

                // Level 2 is the last: no upgrade request goes out (its reply would come before the slot's).
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Skill/UpgradeBtn"));

                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Skill/Slots/Slot2"));
                s.RunUntil(() => GUIManager.MainGUIPanel.playerskillusec.skillbutton2.skillId == 100202);
                Assert.Equal(1002, pad.SkillSlots[1].BaseSkillID);
                Assert.Equal(100202, PadDataManager._skillData._dicNowSkillID[1002].ID);
            }
        }

        [Fact]
        public void ThePartnerFollowsThePlayerAndFightsItsTarget()
        {
            using (var s = new GameSession("master"))
            {
                PlayController me = Player(s);
                Vector3 at = APP.GetRealGamePos(me.CacheTrans.position);
                obretix_wwS_SYN_AROUND_DATA around = new obretix_wwS_SYN_AROUND_DATA();
                around.PartnerList.Add(new obretix_wwPartnerDataMsg { FighterID = "p1", ObjectID = 1, OwnerID = me.FighterID, PosX = (int)at.x, PosY = (int)at.z, Hp = 100, MaxHp = 100 });
                s.Server.SendToView(around);
                s.RunUntil(() => me.components.partner != null && me.components.partner.IsValid());
                PartnerController partner = me.components.partner;

                // The player walks 8 units away; the partner follows to within 3.
                Vector3 target = me.CacheTrans.position + new Vector3(8f, 0f, 0f);
                me.components.aiMgr.MoveToPt(target.x, target.z);
                s.RunUntil(() => Util.Get2DDistance(me.CacheTrans.position, target) < 0.5f && partner.ObState != ObjectState.Run);
                Assert.True(Util.Get2DDistance(me.CacheTrans.position, partner.CacheTrans.position) <= 3f);

                // One hit of the player's takes 100; the partner takes the player's target and hits it too.
                Monster(s, "m6");
                Tap(NormalAttack);
                s.RunUntil(() => MonsterManager.Instance.MonsterInfos["m6"].hp <= 100);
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
