using System.Linq;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The guild pad (HUD Menu/Line1/App3) and the war hall (the activity hall's war rows), driven by
    /// clicks; the replies reach the pages through the game's handlers.
    /// </summary>
    public class GuildJobTests
    {
        private const string Hud = "UI Root/Camera/Pad_MainGUI/";
        private const string Pad = "UI Root/Camera/ClanPanel/";
        private const string Member = Pad + "Clan/Member/";
        private const string Ok = "UI Root/Camera/Tips/DialogTip/Ok";

        private static bool Shows(string line)
        {
            return NGUIHost.Screen().Contains(line);
        }

        /// <summary>
        /// Closes and opens the pad again: the guild list asked for on opening comes back after the
        /// replies to what was sent before it.
        /// </summary>
        private static void Reopen(GameSession s)
        {
            var before = GameDataManager.clanData.guildList;
            Assert.True(NGUIHost.Click(Pad + "Close"));
            Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App3"));
            s.RunUntil(() => GameDataManager.clanData.guildList != before);
        }

        private static void Create(GameSession s, string name)
        {
            NGUIHost.Type(Pad + "NoClan/Create/Name", new string('\b', 10) + name);
            Assert.True(NGUIHost.Click(Pad + "NoClan/Create/CreateBtn"));
        }

        [Fact]
        public void AGuildlessPlayerSeesTheListAndCreatesAGuildAnEmptyOrTakenNameMakingNone()
        {
            using (var s = new GameSession("guild_make"))
            {
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App3"));
                s.RunUntil(() => Shows(Pad + "NoClan/List/Guild0/Name: label \"Elders\""));

                Create(s, "");
                Reopen(s);
                Create(s, "Elders");
                Reopen(s);
                Assert.True(Shows(Pad + "NoClan/Create/CreateBtn: button"));
                Assert.False(GameDataManager.clanData.hasClan);
                Assert.Single(GameDataManager.clanData.guildList);

                NGUIHost.Type(Pad + "NoClan/Create/Notice", "Welcome");
                Create(s, "Knights");
                s.RunUntil(() => Shows(Pad + "Clan/Info/Name: label \"Knights\""));
                Assert.True(Shows(Pad + "Clan/Info/Leader: label \"Hero\""));
                Assert.True(Shows(Pad + "Clan/Info/Notice: label \"Welcome\""));
                Assert.False(Shows(Pad + "NoClan"));
            }
        }

        [Fact]
        public void AMemberJoinsEldersSeesItsMembersAndLeaves()
        {
            using (var s = new GameSession("guild_join"))
            {
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App3"));
                s.RunUntil(() => Shows(Pad + "NoClan/List/Guild0/Name: label \"Elders\""));
                Assert.True(NGUIHost.Click(Pad + "NoClan/List/Guild0/Join"));
                s.RunUntil(() => Shows(Pad + "Clan/Info/Name: label \"Elders\""));
                Assert.True(Shows(Pad + "Clan/Info/Members: label \"2/50\""));

                Assert.True(NGUIHost.Click(Pad + "Clan/Tabs/ClanMember"));
                s.RunUntil(() => Shows(Member + "List/Row(Clone)#1/Name: label \"Hero\""));
                Assert.True(Shows(Member + "List/Row(Clone)/Name: label \"Mate\""));
                Assert.True(NGUIHost.Click(Member + "List/Row(Clone)"));
                Assert.True(Shows(Member + "Operate/Base/Name: label \"Mate\""));
                // Only the chairman sets positions and expels.
                Assert.False(Shows(Member + "Operate/Base/Master"));
                // Add to team: a team is made with Mate invited, and the team pad shows it.
                Assert.True(NGUIHost.Click(Member + "Operate/Base/AddTeam"));
                s.RunUntil(() => PadDataManager._teamData.ListTeamdata.Count == 2 && GUIManager._Pad_Team.IsShow());
                Assert.False(Shows(Member + "Operate/Base"));

                Assert.True(NGUIHost.Click(Member + "Quit"));
                // The confirm button takes clicks 3 s after the dialog shows.
                s.Frames(100);
                Assert.True(NGUIHost.Click(Ok));
                s.RunUntil(() => !GameDataManager.clanData.hasClan);
                Assert.False(Shows(Pad));
            }
        }

        [Fact]
        public void TheChairmanTakesApplicantsInGivesAPositionAndExpels()
        {
            using (var s = new GameSession("guild_lead"))
            {
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App3"));
                s.RunUntil(() => Shows(Pad + "NoClan/List/Guild0/Name: label \"Elders\""));
                Create(s, "Keepers");
                s.RunUntil(() => Shows(Pad + "Clan/Info/Name: label \"Keepers\""));

                Assert.True(NGUIHost.Click(Pad + "Clan/Tabs/ClanMember"));
                s.Frames(1);
                Assert.True(NGUIHost.Click(Member + "Top/btn_applyList"));
                s.RunUntil(() => Shows(Member + "List/Row(Clone)/Name: label \"Mate\""));

                // Auto-agree takes the waiting applicant in.
                Assert.True(NGUIHost.Click(Member + "Top/btn_baseinfo"));
                Assert.True(NGUIHost.Click(Member + "Auto"));
                s.RunUntil(() => Shows(Member + "Auto: toggle on"));
                Assert.True(NGUIHost.Click(Pad + "Clan/Tabs/ClanInfo"));
                Assert.True(NGUIHost.Click(Pad + "Clan/Tabs/ClanMember"));
                s.RunUntil(() => Shows(Member + "List/Row(Clone)#1/Name: label \"Mate\""));

                Assert.True(NGUIHost.Click(Member + "List/Row(Clone)#1"));
                Assert.True(NGUIHost.Click(Member + "Operate/Base/Master/Set"));
                Assert.True(NGUIHost.Click(Member + "Operate/Job/Vp"));
                Assert.True(NGUIHost.Click(Member + "Operate/Job/Apply"));
                Assert.True(NGUIHost.Click(Ok));
                s.RunUntil(() => GameDataManager.clanData.myGuildPlayers.Find(m => m.PlayerName == "Mate").Position == (int)EM_ServicesGuildJob.SGR_viceChairman);
                Assert.True(Shows(Member + "List/Row(Clone)#1/Col1: label \"" + ((int)EM_ServicesGuildJob.SGR_viceChairman).GetClanJob() + "\""));

                Assert.True(NGUIHost.Click(Member + "List/Row(Clone)#1"));
                Assert.True(NGUIHost.Click(Member + "Operate/Base/Master/Kick"));
                Assert.True(NGUIHost.Click(Ok));
                s.RunUntil(() => !Shows(Member + "List/Row(Clone)#1"));
                Assert.True(Shows(Member + "List/Row(Clone)/Name: label \"Hero\""));
            }
        }

        [Fact]
        public void AGuildLeaderClearsApplicantsDonatesTakesATaskAndRaisesASkill()
        {
            using (var s = new GameSession("guild_work"))
            {
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App3"));
                s.RunUntil(() => Shows(Pad + "NoClan/List/Guild0/Name: label \"Elders\""));
                Create(s, "Seekers");
                s.RunUntil(() => Shows(Pad + "Clan/Info/Name: label \"Seekers\""));

                Assert.True(NGUIHost.Click(Pad + "Clan/Tabs/ClanMember"));
                s.Frames(1);
                Assert.True(NGUIHost.Click(Member + "Top/btn_applyList"));
                s.RunUntil(() => Shows(Member + "List/Row(Clone)/Name: label \"Mate\""));
                Assert.True(NGUIHost.Click(Member + "Invite"));
                s.RunUntil(() => Shows(Member + "InvitePanel/None"));
                Assert.True(NGUIHost.Click(Member + "InvitePanel/Close"));
                Assert.True(NGUIHost.Click(Member + "Clean"));
                Assert.False(Shows(Member + "List/Row(Clone)"));
                // Asked again, the server has none left.
                Assert.True(NGUIHost.Click(Member + "Top/btn_baseinfo"));
                Assert.True(NGUIHost.Click(Member + "Top/btn_applyList"));
                s.Frames(30);
                Assert.Empty(GameDataManager.clanData.applyList);

                const string gx = Pad + "Clan/GongXian/";
                Assert.True(NGUIHost.Click(Pad + "Clan/Tabs/ClanGongXian"));
                s.RunUntil(() => Shows(gx + "Progress/Percent: label \"0/1000\""));
                Assert.True(NGUIHost.Click(gx + "Gold/Plus"));
                Assert.True(NGUIHost.Click(gx + "Gold/Plus"));
                Assert.True(Shows(gx + "Gold/Input: input \"20000\""));
                Assert.True(NGUIHost.Click(gx + "Gold/Min"));
                Assert.True(NGUIHost.Click(gx + "Gold/Donate"));
                s.RunUntil(() => Shows(gx + "Self/Contribution: label \"1\""));
                Assert.True(Shows(gx + "Progress/Percent: label \"1/1000\""));
                Assert.True(NGUIHost.Click(gx + "Gold/Maximum"));
                Assert.True(Shows(gx + "Gold/Input: input \"90000\""));
                Assert.True(Shows(gx + "Salary/Red"));
                Assert.True(NGUIHost.Click(gx + "Salary/Get"));
                s.RunUntil(() => GameDataManager.clanData.salaryReceived);
                Assert.False(Shows(gx + "Salary/Red"));

                Assert.True(NGUIHost.Click(Pad + "Clan/Tabs/ClanTask"));
                s.RunUntil(() => Shows(Pad + "Clan/Task/Task0/Accept: button"));
                Assert.True(NGUIHost.Click(Pad + "Clan/Task/Task0/Accept"));
                s.RunUntil(() => !Shows(Pad + "Clan/Task/Task0/Accept"));
                Assert.True(Shows(Pad + "Clan/Task/Task0/Label"));

                Assert.True(NGUIHost.Click(Pad + "Clan/Tabs/ClanSkill"));
                s.RunUntil(() => Shows(Pad + "Clan/Skill/Skill0/Level: label \"0/3\""));
                Assert.True(NGUIHost.Click(Pad + "Clan/Skill/Skill0/LvlUp"));
                s.RunUntil(() => Shows(Pad + "Clan/Skill/Skill0/Level: label \"1/3\""));
            }
        }

        [Fact]
        public void TheWarHallEntersTheGuildWarAndTheCampWarWithTheirGuides()
        {
            using (var s = new GameSession("guild_war"))
            {
                const string active = "UI Root/Camera/Pad_ActiveNew/";
                const string hall = "UI Root/Camera/ActivityHall/";
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App10"));
                s.RunUntil(() => GUIManager._Pad_ActiveNew != null && GUIManager._Pad_ActiveNew.IsShow());
                Assert.True(NGUIHost.Click(active + "Tabs/ClanActive"));
                s.RunUntil(() => Shows(active + "Content/Grid/01/Name: label \"门派战\""));
                s.Frames(2);
                Assert.True(NGUIHost.Click(active + "Content/Grid/01/Bg"));
                Assert.True(NGUIHost.Click(active + "Content/Info/JinRu"));
                s.RunUntil(() => Shows(hall + "Guild/Enter: button"));
                Assert.True(NGUIHost.Click(hall + "Guild/Enter"));
                s.RunUntil(() => Shows(Hud + "CopyGuide/ClanWar/Left/Process: label \"2/4\""));
                Assert.True(NGUIHost.Click(Hud + "CopyGuide/ClanWar/Exit"));
                Assert.True(NGUIHost.Click(Ok));
                s.RunUntil(() => !Shows(Hud + "CopyGuide/ClanWar"));

                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App10"));
                s.RunUntil(() => GUIManager._Pad_ActiveNew != null && GUIManager._Pad_ActiveNew.IsShow());
                Assert.True(NGUIHost.Click(active + "Tabs/TimeActive"));
                s.RunUntil(() => Shows(active + "Content/Grid/05/Name: label \"阵营战\""));
                s.Frames(2);
                Assert.True(NGUIHost.Click(active + "Content/Grid/05/Bg"));
                Assert.True(NGUIHost.Click(active + "Content/Info/JinRu"));
                s.RunUntil(() => Shows(hall + "Camp/Enter: button"));
                Assert.True(NGUIHost.Click(hall + "Camp/Enter"));
                Assert.True(NGUIHost.Click(Ok));
                s.RunUntil(() => Shows(Hud + "CopyGuide/CampWar/Left/MyRank: label \"2\""));
                Assert.True(Shows(Hud + "CopyGuide/CampWar/Left/Camp1: label \"10\""));
            }
        }
    }
}
