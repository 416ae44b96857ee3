using System;
using System.Text.RegularExpressions;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The boss hub (#19, #30), opened from the activity hall's world boss row (its "openui_worldboss"
    /// link): its tabs' bosses, the bosses' dead times, the lucky boss, going to a boss.
    /// </summary>
    public class BossJobTests
    {
        private const string Pad = "UI Root/Camera/Pad_Boss/";

        /// <summary>
        /// Opens the hub from the activity hall's timed tab: the world boss row (t_base_daily_activity
        /// 25), then its join button (t_base_link 11, "openui_worldboss_0").
        /// </summary>
        private static void Open(GameSession s)
        {
            const string hall = "UI Root/Camera/Pad_ActiveNew/";
            Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App10"));
            s.RunUntil(() => NGUIHost.Click(hall + "Tabs/TimeActive"));
            s.RunUntil(() => NGUIHost.Screen().Contains(hall + "Content/Grid/04/Name: label \"世界BOSS\"") && NGUIHost.Screen().Contains(hall + "Content/Grid/04/Bg: texture"));
            Assert.True(NGUIHost.Click(hall + "Content/Grid/04/Bg"));
            Assert.True(NGUIHost.Click(hall + "Content/Info/JinRu"));
            s.RunUntil(() => GUIManager.Pad_Boss != null && GUIManager.Pad_Boss.gameObject.activeInHierarchy
                && GUIManager.Pad_Boss.CurLuckBoss != null);
        }

        [Fact]
        public void OpeningTheHubFetchesTheBossesDeadTimes()
        {
            using (GameSession s = new GameSession())
            {
                int now = (int)(APP.Instance.timer.GetServerMilliseconds() / 1000);
                s.Server.BossDeadTimes[3001] = now - 60;
                // 石虎 (RELIVE_TIME 300 s) comes back in 17 h.
                s.Server.BossDeadTimes[3002] = now + 17 * 3600 - 300;
                Open(s);
                s.RunUntil(() => PadDataManager._bossData.BossRefreshTime.ContainsKey(3001));
                long left = PadDataManager._bossData.BossRefreshTime[3001].ToSeconds();
                Assert.InRange(left, 230, 240);
                // The bottom tips get one counting-down icon per boss still waiting to come back.
                const string Icon = "UI Root/Camera/Tips/TipSprites/WorldBossIcon(Clone)/";
                s.RunUntil(() => !NGUIHost.Screen().Contains(Icon + "CountDown: label \"\""));
                Assert.Contains(Icon + "Name: label \"世界Boss\"", NGUIHost.Screen());
                // The icon counts down in mm:ss: 17 h shows whole, its hours carried in the minutes.
                Assert.Contains("WorldBossIcon(Clone)#1/CountDown: label \"1019:5", NGUIHost.Screen());
            }
        }

        [Fact]
        public void EachTabShowsItsBosses()
        {
            using (GameSession s = new GameSession("boss_tabs"))
            {
                Open(s);
                s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "World/Grid/WorldBoss(Clone)/Name: label \"炎魔\""));
                string screen = NGUIHost.Screen();
                Assert.Contains(Pad + "World/Des: label \"炎魔每天中午出现\"", screen);
                Assert.DoesNotContain(Pad + "Wild/", screen);
                Assert.True(NGUIHost.Click(Pad + "Tabs/WildBoss"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "Wild/Map: label \"新手村（1级）\""));
                Assert.Contains(Pad + "Wild/Grid/WildBoss(Clone)/Name: label \"狼王\"", NGUIHost.Screen());
                // HURT_REWARD's first tier, the reward for taking part.
                Assert.Contains(Pad + "Wild/Join/Item(Clone)/Icon: sprite \"145010\"", NGUIHost.Screen());
                Assert.DoesNotContain(Pad + "World/", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Pad + "Tabs/PersonalBoss"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "Personal/Name: label \"树妖\""));
                Assert.Contains(Pad + "Personal/Grid/PersonalBoss(Clone)/Name: label \"1级\"", NGUIHost.Screen());
                Assert.Contains(Pad + "Personal/Drop/Item(Clone)/Icon: sprite \"10705\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Pad + "Tabs/DigongBoss"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "Digong/Map: label \"青石镇（10级）\""));
                Assert.Contains(Pad + "Digong/Name: label \"骨龙（1级）\"", NGUIHost.Screen());
                Assert.Contains(Pad + "Digong/Drop/Item(Clone)/Num: label \"2\"", NGUIHost.Screen());
            }
        }

        [Fact]
        public void TheWorldBossShowsItsDropsRankRewardsAndRankDetails()
        {
            using (GameSession s = new GameSession("boss_world"))
            {
                Open(s);
                s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "World/Drop/Item(Clone)/Icon: sprite \"145010\""));
                Assert.Contains(Pad + "World/Rank/Item(Clone)/Num: label \"5\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Pad + "World/Detail"));
                string screen = NGUIHost.Screen();
                Assert.Contains(Pad + "World/RankInfo/Rank1/Icon: sprite \"150001\"", screen);
                Assert.Contains(Pad + "World/RankInfo/Rank2/Num: label \"3\"", screen);
                // Taking part needs 0.2% of the boss's 5000000 HP, told in ten thousands.
                Assert.Contains(Pad + "World/RankInfo/JoinTitle: label \"参与奖励 伤害≥1万：\"", screen);
                Assert.True(NGUIHost.Click(Pad + "World/RankInfo/Mask"));
                Assert.DoesNotContain(Pad + "World/RankInfo/", NGUIHost.Screen());
            }
        }

        [Fact]
        public void ChallengingAPersonalBossEntersItsInstance()
        {
            using (GameSession s = new GameSession("boss_personal"))
            {
                Open(s);
                Assert.True(NGUIHost.Click(Pad + "Tabs/PersonalBoss"));
                // The day's entries of the boss's instance, as the server sent them at login.
                s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "Personal/Times: label \"2/2\""));
                Pad_Boss pad = GUIManager.Pad_Boss;
                Assert.True(NGUIHost.Click(Pad + "Personal/Challenge"));
                s.RunUntil(() => GameDataManager.copymapData.CurrentInstanceID == 3001);
                // The hub closes, and the entry used is counted down (the server's S_SYN_INS_TIMES).
                s.RunUntil(() => (pad == null || !pad.gameObject.activeInHierarchy) && GameDataManager.copymapData.GetTimesToType(1) == 1);
                Open(s);
                Assert.True(NGUIHost.Click(Pad + "Tabs/PersonalBoss"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "Personal/Times: label \"1/2\""));
            }
        }

        [Fact]
        public void OnlyAVipSweepsAPersonalBossAndASweepCountsAnEntryAndGivesTheWinsGains()
        {
            using (GameSession s = new GameSession("boss_sweep"))
            {
                Open(s);
                Assert.True(NGUIHost.Click(Pad + "Tabs/PersonalBoss"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "Personal/Name: label \"树妖\""));
                Assert.True(NGUIHost.Click(Pad + "Personal/SaoDang"));
                Assert.Contains("UI Root/Camera/Tips/PopTip/Text: label \"VIP可以免费扫荡\"", NGUIHost.Screen());
                // A VIP's sweep uses an entry of instance 3001 and gives its win's 50 gold and 10705.
                s.Server.SendToView(new Com.Message.obretix_wwS_VIP_BUY { VipEndTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + 86400000L });
                s.RunUntil(() => PlayerManager.characterInfo.isVip);
                int potions = PlayerManager.bagPacks.GetItemNum(10705);
                Assert.True(NGUIHost.Click(Pad + "Personal/SaoDang"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "Personal/Times: label \"1/2\"") && PlayerManager.bagPacks.GetItemNum(10705) == potions + 1);
                Assert.Contains("UI Root/Camera/Pad_MainGUI/Title/Gold: label \"1050\"", NGUIHost.Screen());
            }
        }

        [Fact]
        public void TheHubShowsTheLuckyBossTheServerNamesAndItsRewardDetails()
        {
            using (GameSession s = new GameSession())
            {
                Open(s);
                Assert.Equal("狼王", GUIManager.Pad_Boss.LuckBossName.text);
                Assert.Equal("狼王出没于新手村", GUIManager.Pad_Boss.HorseRaceLabel.text);
                // Its rank and join details open on their buttons and close on their masks.
                Assert.True(NGUIHost.Click(Pad + "Tabs/LuckBoss"));
                Assert.DoesNotContain(Pad + "Luck/RankInfo/", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Pad + "Luck/RankLook"));
                // Its row's ranks (t_base_world_boss RANK_REWARD), join reward and threshold (0.2% of 狼王's 300 HP), as the wild tab's.
                Assert.Contains(Pad + "Luck/RankInfo/Rank2/Icon: sprite \"10705\"", NGUIHost.Screen());
                Assert.Contains(Pad + "Luck/RankInfo/Join/Icon: sprite \"145010\"", NGUIHost.Screen());
                Assert.Contains(Pad + "Luck/RankInfo/JoinTitle: label \"参与奖励 伤害≥0：\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Pad + "Luck/RankInfo/Mask"));
                Assert.True(NGUIHost.Click(Pad + "Luck/JoinLook"));
                Assert.Contains(Pad + "Luck/JoinInfo/Grid/Item(Clone)/Icon: sprite \"145010\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Pad + "Luck/JoinInfo/Mask"));
                Assert.DoesNotContain(Pad + "Luck/JoinInfo/", NGUIHost.Screen());
            }
        }

        /// <summary>
        /// Fights the boss down with the switch button (a lock and 2 s at a time); true if the
        /// HUD's boss bar showed it meanwhile. The bar is gone with it.
        /// </summary>
        private static bool FightDown(GameSession s, string fighterId, string name)
        {
            const string Bar = "UI Root/Camera/Pad_MainGUI/BossHp/";
            bool seen = false;
            for (int i = 0; i < 10 && MonsterManager.Instance.MonsterInfos.ContainsKey(fighterId); i++)
            {
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Skills/SwitchEnemy"));
                // Frames at RunUntil's pace, so the server's answers come between them.
                int frames = 0;
                s.RunUntil(() =>
                {
                    seen |= NGUIHost.Screen().Contains(Bar + "Name: label \"" + name + "  1级\"");
                    return ++frames == 60;
                });
            }
            Assert.False(MonsterManager.Instance.MonsterInfos.ContainsKey(fighterId));
            Assert.DoesNotContain(Bar, NGUIHost.Screen());
            return seen;
        }

        /// <summary>
        /// The world boss and the wild boss stand in view on the login's map; the world boss's
        /// Challenge carries the player to the boss's map at the boss (a transfer
        /// to it, type 7), where it stands, the wild boss some way off; the boss fought down (the
        /// switch button locks it) shows the HUD's boss bar while it is fought; the lucky boss (the
        /// first wild boss up, else the first) is walked to and fought down too; each is then dead,
        /// the world boss until its REFRESH_TIME, the wild one for its RELIVE_TIME (300 s), counted
        /// down in the hub.
        /// </summary>
        [Fact]
        public void ChallengingTheWorldBossCarriesThePlayerToItAndTheLuckyBossIsWalkedTo()
        {
            using (GameSession s = new GameSession("boss_go"))
            {
                // Both stand on the login's map: in view from the login on.
                s.RunUntil(() => MonsterManager.Instance.MonsterControllers.ContainsKey("boss3003") && MonsterManager.Instance.MonsterControllers.ContainsKey("boss3001"));
                Open(s);
                Pad_Boss pad = GUIManager.Pad_Boss;
                Assert.True(NGUIHost.Click(Pad + "World/Challenge"));
                s.RunUntil(() => pad == null || !pad.gameObject.activeInHierarchy);
                MonsterController boss = null;
                s.RunUntil(() => MonsterManager.Instance.MonsterControllers.TryGetValue("boss3003", out boss) && boss != null && boss.IsValid()
                    && MonsterManager.Instance.MonsterControllers.ContainsKey("boss3001") && APP.GetRealGamePos(PlayController.Instance.CacheTrans.position).x > 1000);
                // At the boss's POS (1010,1010 on map 1001).
                UnityEngine.Vector3 me = APP.GetRealGamePos(PlayController.Instance.CacheTrans.position);
                Assert.InRange(me.x, 1005, 1015);
                Assert.Equal(1001, MapManager.Instance.currentId);
                Assert.DoesNotContain("UI Root/Camera/Pad_MainGUI/BossHp/", NGUIHost.Screen());
                // The world boss, alone within reach, fought down: its bar shows, and goes with it.
                Assert.True(FightDown(s, "boss3003", "炎魔"));
                Assert.True(MonsterManager.Instance.MonsterInfos.ContainsKey("boss3001"));

                Open(s);
                Assert.True(NGUIHost.Click(Pad + "Tabs/LuckBoss"));
                Assert.True(NGUIHost.Click(Pad + "Luck/Challenge"));
                s.RunUntil(() => !GUIManager.Pad_Boss.gameObject.activeInHierarchy);
                Assert.IsType<AIActCrossMapMove>(PlayController.Instance.components.aiMgr.curAct);
                s.RunUntil(() => PlayController.Instance.components.aiMgr.curAct == null, 10);
                Assert.True(FightDown(s, "boss3001", "狼王"));

                Open(s);
                // The world boss counts to its REFRESH_TIME (noon), the wild one its RELIVE_TIME.
                // Counted on the game's clock, which runs ahead of the wall clock at the tests' frame pace;
                // the hub's count lags that clock by the frames it was not shown (its Update's own note).
                Assert.True(NGUIHost.Click(Pad + "Tabs/WorldBoss"));
                DateTime now = APP.Instance.timer.GetServerTime();
                Match left = Regex.Match(NGUIHost.Screen(), Regex.Escape(Pad + "RefreshTime/CountDown/Value: label \"") + @"(\d\d:\d\d:\d\d)");
                Assert.InRange((now.Date.AddHours(now.Hour < 12 ? 12 : 36) - now - TimeSpan.Parse(left.Groups[1].Value)).Duration().TotalSeconds, 0, 60);
                Assert.True(NGUIHost.Click(Pad + "Tabs/LuckBoss"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "RefreshTime/CountDown/Value: label \"00:04:"));
            }
        }

        [Fact]
        public void ChallengingAWildBossClosesTheHubAndWalksToIt()
        {
            using (GameSession s = new GameSession("boss_wild_go"))
            {
                Open(s);
                Pad_Boss pad = GUIManager.Pad_Boss;
                Assert.True(NGUIHost.Click(Pad + "Tabs/WildBoss"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "Wild/Map: label \"新手村（1级）\""));
                // Only a VIP is carried there.
                Assert.True(NGUIHost.Click(Pad + "Wild/Transfer"));
                Assert.Contains("UI Root/Camera/Tips/PopTip/Text: label \"VIP可以免费传送\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Pad + "Wild/Challenge"));
                s.RunUntil(() => pad == null || !pad.gameObject.activeInHierarchy);
                Assert.IsType<AIActCrossMapMove>(PlayController.Instance.components.aiMgr.curAct);
            }
        }

        [Fact]
        public void ALuckyBossOnAMapAboveThePlayersLevelIsRefused()
        {
            using (GameSession s = new GameSession())
            {
                s.Server.LuckBossId = 3002;
                Open(s);
                Assert.True(NGUIHost.Click(Pad + "Tabs/LuckBoss"));
                Assert.True(NGUIHost.Click(Pad + "Luck/Challenge"));
                Assert.Contains("UI Root/Camera/Tips/PopTip/Text: label \"等级不足\"", NGUIHost.Screen());
                Assert.True(GUIManager.Pad_Boss.gameObject.activeInHierarchy);
                Assert.True(NGUIHost.Click(Pad + "Close"));
                Assert.DoesNotContain(Pad, NGUIHost.Screen());
            }
        }
    }
}
