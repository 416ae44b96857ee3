/*
 * Drives the game client through clicks in a GameSession and reads the results from NGUIHost's
 * screen dump and the client's data managers, to check the guild pad and the war hall end to end.
 * Each test opens its own session, named for its scenario, and builds UI paths from the Hud, Pad,
 * Member, Ok and Hall prefixes. Shows matches a line of the dump, such as "path: label \"text\"".
 * Create, Reopen and Settle wrap the steps that recur: making a guild, waiting for a fresh guild
 * list, and running for one second. After each click whose effect is checked, the tests advance
 * the game with RunUntil or Frames before asserting, so that server replies can reach the pages.
 */
using System.Linq;
using Com.Message;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The guild pad (HUD Menu/Line1/App3) and the war hall (the activity hall's war rows), driven by
    /// clicks; the replies reach the pages through the game's handlers.
    /// </summary>
    public class GuildJobTests
    {
        /// <summary>
        /// Root of the main HUD; under its Menu/Line1, App3 opens the guild pad, App6 the social
        /// panel and App10 the activity pad.
        /// </summary>
        private const string Hud = "UI Root/Camera/Pad_MainGUI/";
        /// <summary>
        /// Root of the guild pad: its NoClan subtree is what a guildless role sees, and its Clan
        /// subtree is what a member sees, with tabs for info, members, contribution, tasks, skills
        /// and castle.
        /// </summary>
        private const string Pad = "UI Root/Camera/ClanPanel/";
        private const string Member = Pad + "Clan/Member/";
        /// <summary>
        /// Confirm button of the shared dialog tip; quitting, setting a job, expelling, leaving a
        /// war and entering the camp war all pass through it.
        /// </summary>
        private const string Ok = "UI Root/Camera/Tips/DialogTip/Ok";

        /// <summary>
        /// A plain substring test over the whole dump, so a bare path prefix holds when any line
        /// under it shows, and "List/Row(Clone)" also matches "List/Row(Clone)#1".
        /// </summary>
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
            // Keeps the list object seen before closing; for a list, != compares references, so
            // the wait below ends once a new list object has been stored.
            var before = GameDataManager.clanData.guildList;
            Assert.True(NGUIHost.Click(Pad + "Close"));
            Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App3"));
            // The list is requested on opening after the earlier request, so a new list means the
            // earlier request's reply has been handled too.
            s.RunUntil(() => GameDataManager.clanData.guildList != before);
        }

        /// <summary>
        /// Runs the game for a second of wall-clock time, long enough for a sent request's answer.
        /// </summary>
        private static void Settle(GameSession s)
        {
            // Wall-clock rather than frames, so the wait does not depend on the frame rate; used
            // where a refusal leaves nothing on screen to wait for.
            System.DateTime end = System.DateTime.UtcNow.AddSeconds(1);
            s.RunUntil(() => System.DateTime.UtcNow > end);
        }

        private static void Create(GameSession s, string name)
        {
            // Ten backspaces first clear up to ten characters already in the input; with an empty
            // name only the backspaces are typed, so the request goes out with an empty name.
            NGUIHost.Type(Pad + "NoClan/Create/Name", new string('\b', 10) + name);
            Assert.True(NGUIHost.Click(Pad + "NoClan/Create/CreateBtn"));
        }

        [Fact]
        public void AGuildlessPlayerSeesTheListAndCreatesAGuildAnEmptyOrTakenNameMakingNone()
        {
            using (var s = new GameSession("guild_make"))
            {
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App3"));
                // Elders is in the list before anything is made, so seeing it as the first row
                // shows the list reply has arrived.
                s.RunUntil(() => Shows(Pad + "NoClan/List/Guild0/Name: label \"Elders\""));

                // An empty name, then the taken name Elders. Each is followed by Reopen, so that
                // its reply is handled before the checks below find the role still guildless with
                // only one guild listed.
                Create(s, "");
                Reopen(s);
                Create(s, "Elders");
                Reopen(s);
                Assert.True(Shows(Pad + "NoClan/Create/CreateBtn: button"));
                Assert.False(GameDataManager.clanData.hasClan);
                Assert.Single(GameDataManager.clanData.guildList);

                // The notice is typed before Create so that it is sent with the create request; it
                // comes back on the info page.
                NGUIHost.Type(Pad + "NoClan/Create/Notice", "Welcome");
                Create(s, "Knights");
                s.RunUntil(() => Shows(Pad + "Clan/Info/Name: label \"Knights\""));
                // Hero is the session's own role, which becomes leader of the guild it creates.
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
                // Two members after joining: Elders' existing member Mate plus Hero.
                Assert.True(Shows(Pad + "Clan/Info/Members: label \"2/50\""));

                Assert.True(NGUIHost.Click(Pad + "Clan/Tabs/ClanMember"));
                // A second row of the same name shows as Row(Clone)#1 in the dump, so Mate is
                // listed first and Hero second.
                s.RunUntil(() => Shows(Member + "List/Row(Clone)#1/Name: label \"Hero\""));
                Assert.True(Shows(Member + "List/Row(Clone)/Name: label \"Mate\""));
                Assert.True(NGUIHost.Click(Member + "List/Row(Clone)"));
                Assert.True(Shows(Member + "Operate/Base/Name: label \"Mate\""));
                // Only the chairman sets positions and expels.
                Assert.False(Shows(Member + "Operate/Base/Master"));
                // Add to team: a team is made with Mate invited, and the team pad shows it.
                Assert.True(NGUIHost.Click(Member + "Operate/Base/AddTeam"));
                // Waits until the team data holds two entries and the team pad is shown, both of
                // which follow the add-to-team click.
                s.RunUntil(() => PadDataManager._teamData.ListTeamdata.Count == 2 && GUIManager._Pad_Team.IsShow());
                // The operate panel closes once the team is made.
                Assert.False(Shows(Member + "Operate/Base"));

                Assert.True(NGUIHost.Click(Member + "Quit"));
                // The confirm button takes clicks 3 s after the dialog shows.
                s.Frames(100);
                Assert.True(NGUIHost.Click(Ok));
                s.RunUntil(() => !GameDataManager.clanData.hasClan);
                // Leaving the guild closes the whole guild pad, not just the member page.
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
                // One frame lets the member tab build before its top buttons are clicked.
                s.Frames(1);
                Assert.True(NGUIHost.Click(Member + "Top/btn_applyList"));
                s.RunUntil(() => Shows(Member + "List/Row(Clone)/Name: label \"Mate\""));
                // The red mask on the members tab marks waiting applicants; it must clear once
                // Mate is taken in.
                Assert.True(Shows(Pad + "Clan/Tabs/ClanMember/RedMask"));

                // Auto-agree takes the waiting applicant in, and the members tab's red dot goes.
                Assert.True(NGUIHost.Click(Member + "Top/btn_baseinfo"));
                Assert.True(NGUIHost.Click(Member + "Auto"));
                // Both the toggle and Mate's move into the members list (second row, after Hero)
                // are waited for, since the list changes only after the server agrees.
                s.RunUntil(() => Shows(Member + "Auto: toggle on") && Shows(Member + "List/Row(Clone)#1/Name: label \"Mate\""));
                Assert.False(Shows(Pad + "Clan/Tabs/ClanMember/RedMask"));

                // A member's row shows its own level and head.
                Assert.True(NGUIHost.Click(Member + "List/Row(Clone)#1"));
                Assert.True(Shows(Member + "Operate/Info/Level: label \"10\""));
                Assert.True(Shows(Member + "Operate/Info/Head: sprite \"head_2_2\""));
                // Set opens the job page, Vp picks the vice chairman and Apply asks for the Ok
                // confirmation.
                Assert.True(NGUIHost.Click(Member + "Operate/Base/Master/Set"));
                Assert.True(NGUIHost.Click(Member + "Operate/Job/Vp"));
                Assert.True(NGUIHost.Click(Member + "Operate/Job/Apply"));
                Assert.True(NGUIHost.Click(Ok));
                // Waits on the member data: Mate's Position equals the vice-chairman enum value
                // cast to int.
                s.RunUntil(() => GameDataManager.clanData.myGuildPlayers.Find(m => m.PlayerName == "Mate").Position == (int)EM_ServicesGuildJob.SGR_viceChairman);
                // The row's first column shows GetClanJob of the same value, so the label and the
                // data must agree.
                Assert.True(Shows(Member + "List/Row(Clone)#1/Col1: label \"" + ((int)EM_ServicesGuildJob.SGR_viceChairman).GetClanJob() + "\""));

                Assert.True(NGUIHost.Click(Member + "List/Row(Clone)#1"));
                Assert.True(NGUIHost.Click(Member + "Operate/Base/Master/Kick"));
                Assert.True(NGUIHost.Click(Ok));
                // After the expel, the second row goes and Hero is left as the only row.
                s.RunUntil(() => !Shows(Member + "List/Row(Clone)#1"));
                Assert.True(Shows(Member + "List/Row(Clone)/Name: label \"Hero\""));

                // Logged in again, the chairman's guild pad shows the guild.
                Assert.True(NGUIHost.Click(Pad + "Close"));
                // Relogin takes the same scenario name, so the role comes back with the guild it
                // made.
                SocialJobTests.Relogin(s, "guild_lead");
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App3"));
                // The leading slash without the Pad prefix matches the info name wherever the pad
                // is rooted after the login.
                s.RunUntil(() => Shows("/Clan/Info/Name: label \"Keepers\""));
            }
        }

        /// <summary>
        /// Finds the role by name on the social panel's add page and adds it as a friend.
        /// </summary>
        private static void AddFriend(GameSession s, string name, int id)
        {
            const string social = "UI Root/Camera/Pad_SocialInfo/Friend/";
            Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App6"));
            // Click is the loop's condition, so the click is retried on each pass until the tab
            // exists and takes it; the same holds for the page below.
            s.RunUntil(() => NGUIHost.Click("UI Root/Camera/Pad_SocialInfo/Tabs/FriendBtn"));
            s.RunUntil(() => NGUIHost.Click(social + "Pages/03"));
            NGUIHost.Type(social + "Add/SearchInput", name);
            Assert.True(NGUIHost.Click(social + "Add/SearchBtn"));
            // The search grid is read once; its children are the search results.
            UnityEngine.Transform found = GUIManager._Pad_SocialInfo.SearchGrid.transform;
            // Results are clones, so the first child's own name is used to build the path to its
            // add button.
            s.RunUntil(() => found.childCount > 0 && NGUIHost.Click(social + "Add/SearchGrid/" + found.GetChild(0).name + "/AddBtn"));
            // Done only once the client's social data counts the id as a friend.
            s.RunUntil(() => PadDataManager._socialData.CheckIsFriend((uint)id));
            Assert.True(NGUIHost.Click("UI Root/Camera/Pad_SocialInfo/CloseBtn"));
        }

        /// <summary>
        /// The chairman's invite list shows its friends; a tile's invite reaches the friend in game,
        /// who joins on agreeing; a friend in a guild is refused with its tip.
        /// </summary>
        [Fact]
        public void AnInviteTileInvitesAFriendInGameWhoJoinsAndAFriendInAGuildIsRefused()
        {
            using (var s = new GameSession("guild_invite"))
            {
                // A second client, Joiner, in the same session; it is waited on until it has
                // entered the map, so it is in game when it is invited.
                CombatJobTests.OtherPlayer other = new CombatJobTests.OtherPlayer(s, "Joiner");
                s.RunUntil(() => other.Got<obretix_wwS_ENTER_MAP>() != null);
                AddFriend(s, "Joiner", int.Parse(other.Id));
                // Mate is added by the fixed id 90001, which CheckIsFriend compares against.
                AddFriend(s, "Mate", 90001);
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App3"));
                s.RunUntil(() => Shows(Pad + "NoClan/List/Guild0/Name: label \"Elders\""));
                Create(s, "Hosts");
                s.RunUntil(() => Shows(Pad + "Clan/Info/Name: label \"Hosts\""));
                Assert.True(NGUIHost.Click(Pad + "Clan/Tabs/ClanMember"));
                s.Frames(1);
                Assert.True(NGUIHost.Click(Member + "Top/btn_applyList"));
                // The invite panel lists the chairman's friends as tiles.
                Assert.True(NGUIHost.Click(Member + "Invite"));
                // Mate is the second tile, Joiner the first.
                s.RunUntil(() => Shows(Member + "InvitePanel/Grid/Tile(Clone)#1/Name: label \"Mate\""));
                Assert.True(NGUIHost.Click(Member + "InvitePanel/Grid/Tile(Clone)#1/Invite"));
                // Mate already belongs to Elders, so the invite is refused and the pop tip shows
                // its refusal text.
                s.RunUntil(() => Shows("Tips/PopTip/Text: label \"对方已有军团\""));

                Assert.True(Shows(Member + "InvitePanel/Grid/Tile(Clone)/Name: label \"Joiner\""));
                Assert.True(NGUIHost.Click(Member + "InvitePanel/Grid/Tile(Clone)/Invite"));
                // The invite reaches the other client carrying the inviter's and the guild's
                // names, checked below.
                s.RunUntil(() => other.Got<obretix_wwS_INVITE_TO_GUILD>() != null);
                Assert.Equal("Hero", other.Got<obretix_wwS_INVITE_TO_GUILD>().PlayerName);
                Assert.Equal("Hosts", other.Got<obretix_wwS_INVITE_TO_GUILD>().GuildName);
                // The other client agrees by joining with the GuildID taken from the invite
                // itself.
                other.Send(new obretix_wwC_GUILD_JOIN { GuildID = other.Got<obretix_wwS_INVITE_TO_GUILD>().GuildID });
                s.RunUntil(() => other.Got<obretix_wwS_GUILD_JOIN>() != null);
                Assert.True(NGUIHost.Click(Pad + "Clan/Tabs/ClanInfo"));
                // The info tab is opened again to show the new member count; the chairman's pad is
                // not watched for the join otherwise.
                s.RunUntil(() => Shows(Pad + "Clan/Info/Members: label \"2/50\""));
                // The other client is disposed of here; the using block covers only the session.
                other.Dispose();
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
                // None shows because this session's role has no friends to invite.
                s.RunUntil(() => Shows(Member + "InvitePanel/None"));
                Assert.True(NGUIHost.Click(Member + "InvitePanel/Close"));
                // Clean clears the list at once, with no wait, so the check below holds before any
                // reply.
                Assert.True(NGUIHost.Click(Member + "Clean"));
                Assert.False(Shows(Member + "List/Row(Clone)"));
                // Asked again, the server has none left.
                Assert.True(NGUIHost.Click(Member + "Top/btn_baseinfo"));
                Assert.True(NGUIHost.Click(Member + "Top/btn_applyList"));
                s.Frames(30);
                Assert.Empty(GameDataManager.clanData.applyList);

                const string gx = Pad + "Clan/GongXian/";
                Assert.True(NGUIHost.Click(Pad + "Clan/Tabs/ClanGongXian"));
                // The contribution page starts at 0 of the 1000 needed for the next guild level.
                s.RunUntil(() => Shows(gx + "Progress/Percent: label \"0/1000\""));
                // 10000 gold is more than the role holds: refused; 10 diamonds are paid.
                Assert.True(NGUIHost.Click(gx + "Gold/Plus"));
                Assert.True(NGUIHost.Click(gx + "Gold/Plus"));
                Assert.True(Shows(gx + "Gold/Input: input \"20000\""));
                Assert.True(NGUIHost.Click(gx + "Gold/Min"));
                Assert.True(NGUIHost.Click(gx + "Gold/Donate"));
                s.RunUntil(() => Shows("Tips/PopTip/Text: label \"金币不足\""));
                Assert.True(Shows(gx + "Self/Contribution: label \"0\""));
                // Diamonds are read before donating; one Plus on the diamond row is the 10 that
                // are paid, worth 1 contribution, for 1/1000.
                int diamonds = PlayerManager.characterInfo.yb;
                Assert.True(NGUIHost.Click(gx + "Yb/Plus"));
                Assert.True(NGUIHost.Click(gx + "Yb/Donate"));
                s.RunUntil(() => Shows(gx + "Self/Contribution: label \"1\""));
                Assert.True(Shows(gx + "Progress/Percent: label \"1/1000\""));
                Assert.Equal(diamonds - 10, PlayerManager.characterInfo.yb);
                Assert.True(NGUIHost.Click(gx + "Gold/Maximum"));
                // Maximum fills the input with the gold cap, 100000.
                Assert.True(Shows(gx + "Gold/Input: input \"100000\""));
                // The salary is the guild level's DAILY_SALARY in gold.
                int gold = PlayerManager.characterInfo.gold;
                Assert.True(Shows(gx + "Salary/Red"));
                Assert.True(NGUIHost.Click(gx + "Salary/Get"));
                // Waits for both the received flag and the gold rise, since each may arrive
                // separately.
                s.RunUntil(() => GameDataManager.clanData.salaryReceived && PlayerManager.characterInfo.gold == gold + 100);
                Assert.False(Shows(gx + "Salary/Red"));

                Assert.True(NGUIHost.Click(Pad + "Clan/Tabs/ClanTask"));
                s.RunUntil(() => Shows(Pad + "Clan/Task/Task0/Accept: button"));
                Assert.True(NGUIHost.Click(Pad + "Clan/Task/Task0/Accept"));
                // An accepted task loses its Accept button and shows its label instead.
                s.RunUntil(() => !Shows(Pad + "Clan/Task/Task0/Accept"));
                Assert.True(Shows(Pad + "Clan/Task/Task0/Label"));

                Assert.True(NGUIHost.Click(Pad + "Clan/Tabs/ClanSkill"));
                // Skill0 starts at level 0 of 3.
                s.RunUntil(() => Shows(Pad + "Clan/Skill/Skill0/Level: label \"0/3\""));
                // Each level takes its items (1, 2, then 3 of 10705; the role holds 5); the top level
                // is refused.
                Assert.True(NGUIHost.Click(Pad + "Clan/Skill/Skill0/LvlUp"));
                s.RunUntil(() => Shows(Pad + "Clan/Skill/Skill0/Level: label \"1/3\""));
                Assert.True(NGUIHost.Click(Pad + "Clan/Skill/Skill0/LvlUp"));
                s.RunUntil(() => Shows(Pad + "Clan/Skill/Skill0/Level: label \"2/3\""));
                // After the first two levels take 1 and 2 items, 2 of the 5 are left.
                Assert.Equal(2, PlayerManager.bagPacks.GetItemNum(10705));
                Assert.True(NGUIHost.Click(Pad + "Clan/Skill/Skill0/LvlUp"));
                // The third level needs 3 and the role holds 2, so it is refused with the pop tip.
                s.RunUntil(() => Shows("Tips/PopTip/Text: label \"道具不足\""));
                // One more item makes 3, enough for the top level.
                s.Server.GiveItem(10705);
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(10705) == 3);
                Assert.True(NGUIHost.Click(Pad + "Clan/Skill/Skill0/LvlUp"));
                s.RunUntil(() => Shows(Pad + "Clan/Skill/Skill0/Level: label \"3/3\""));
                Assert.True(NGUIHost.Click(Pad + "Clan/Skill/Skill0/LvlUp"));
                // At the top level the refusal changes nothing on screen, so the test runs for a
                // second instead of waiting on a condition; the level stays 3/3 and all items are
                // spent.
                Settle(s);
                Assert.True(Shows(Pad + "Clan/Skill/Skill0/Level: label \"3/3\""));
                Assert.Equal(0, PlayerManager.bagPacks.GetItemNum(10705));
            }
        }

        /// <summary>
        /// The day's gold donations stop at the row's MAX_NUM and, with the salary taken, outlast a
        /// login (a second salary is refused with its tip); guild tokens (10241) raise the wealth
        /// that Upgrade and a building's Upgrade spend.
        /// </summary>
        [Fact]
        public void TheDaysDonationsAndSalaryOutlastALoginAndUpgradeSpendsTheWealth()
        {
            using (var s = new GameSession("guild_day"))
            {
                const string gx = Pad + "Clan/GongXian/";
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App3"));
                s.RunUntil(() => Shows(Pad + "NoClan/List/Guild0/Name: label \"Elders\""));
                Create(s, "Daily");
                s.RunUntil(() => Shows(Pad + "Clan/Info/Name: label \"Daily\""));
                // Gives 100000 of item 142101 and 1000 guild tokens; only the tokens are waited
                // for before donating.
                s.Server.GiveItem(142101, 100000);
                s.Server.GiveItem(10241, 1000);
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(10241) == 1000);
                Assert.True(NGUIHost.Click(Pad + "Clan/Tabs/ClanGongXian"));
                s.RunUntil(() => Shows(gx + "Progress/Percent: label \"0/1000\""));
                Assert.True(NGUIHost.Click(gx + "Gold/Maximum"));
                Assert.True(NGUIHost.Click(gx + "Gold/Donate"));
                // The maximum gold donation uses up the day's limit, and the left-today label
                // reads zero.
                s.RunUntil(() => Shows(gx + "Gold/Left: label \"今日还可捐献：0\""));
                Assert.True(NGUIHost.Click(gx + "Mpl/Maximum"));
                Assert.True(NGUIHost.Click(gx + "Mpl/Donate"));
                // Donating all the tokens takes the total past the 1000 needed, to 1010.
                s.RunUntil(() => Shows(gx + "Progress/Percent: label \"1010/1000\""));
                Assert.True(NGUIHost.Click(gx + "Upgrade"));
                // Upgrade spends 1000 of the 1010, leaving 10 toward the 3000 of the next level.
                s.RunUntil(() => Shows(gx + "Progress/Percent: label \"10/3000\""));
                Assert.True(Shows(gx + "Level: label \"[y2]\""));
                Assert.True(NGUIHost.Click(gx + "Salary/Get"));
                // The salary is taken before the login, so the relogin checks that it was
                // recorded.
                s.RunUntil(() => GameDataManager.clanData.salaryReceived);

                Assert.True(NGUIHost.Click(Pad + "Close"));
                SocialJobTests.Relogin(s, "guild_day");
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App3"));
                s.RunUntil(() => Shows(Pad + "Clan/Info/Name: label \"Daily\""));
                Assert.True(NGUIHost.Click(Pad + "Clan/Tabs/ClanGongXian"));
                // After the login the day's gold limit still reads zero and the salary's red dot
                // stays off.
                s.RunUntil(() => Shows(gx + "Gold/Left: label \"今日还可捐献：0\""));
                Assert.False(Shows(gx + "Salary/Red"));
                Assert.True(NGUIHost.Click(gx + "Salary/Get"));
                // A second salary is refused with its pop tip.
                s.RunUntil(() => Shows("Tips/PopTip/Text: label \"今日工资已领取\""));

                // The hall's Upgrade spends its next level's MIN_MONEY (500) of the wealth: short of it, refused.
                const string hall = Pad + "Clan/Castle/Hall/";
                Assert.True(NGUIHost.Click(Pad + "Clan/Tabs/ClanCastle"));
                // The hall's cost is 500 while only 10 of wealth is left, so its Upgrade is
                // refused.
                s.RunUntil(() => Shows(hall + "Cost: label \"500\""));
                Assert.True(NGUIHost.Click(hall + "Upgrade"));
                s.RunUntil(() => Shows("Tips/PopTip/Text: label \"门派贡献不足\""));
                // 490 more tokens, donated in full, bring the wealth to 10 + 490 = 500, the hall's
                // cost.
                s.Server.GiveItem(10241, 490);
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(10241) == 490);
                Assert.True(NGUIHost.Click(Pad + "Clan/Tabs/ClanGongXian"));
                Assert.True(NGUIHost.Click(gx + "Mpl/Maximum"));
                Assert.True(NGUIHost.Click(gx + "Mpl/Donate"));
                s.RunUntil(() => Shows(gx + "Progress/Percent: label \"500/3000\""));
                Assert.True(NGUIHost.Click(Pad + "Clan/Tabs/ClanCastle"));
                s.RunUntil(() => Shows(Pad + "Clan/Castle/Money: label \"500\""));
                Assert.True(NGUIHost.Click(hall + "Upgrade"));
                // The upgrade spends all 500, leaving 0, and the next level costs 1000.
                s.RunUntil(() => Shows(hall + "Level: label \"2级\""));
                Assert.True(Shows(Pad + "Clan/Castle/Money: label \"0\""));
                Assert.True(Shows(hall + "Cost: label \"1000\""));
            }
        }

        /// <summary>
        /// Root of the war hall, reached through the activity pad.
        /// </summary>
        private const string Hall = "UI Root/Camera/ActivityHall/";

        /// <summary>
        /// Opens the war hall from the activity hall's tab and its row of that war.
        /// </summary>
        private static void OpenHall(GameSession s, string tab, string row, string war)
        {
            const string active = "UI Root/Camera/Pad_ActiveNew/";
            Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App10"));
            // The activity pad is created on demand, so its null check comes before IsShow.
            s.RunUntil(() => GUIManager._Pad_ActiveNew != null && GUIManager._Pad_ActiveNew.IsShow());
            Assert.True(NGUIHost.Click(active + "Tabs/" + tab));
            s.RunUntil(() => Shows(active + "Content/Grid/" + row + "/Name: label \"" + war + "\""));
            // Two frames let the grid settle before its row is clicked.
            s.Frames(2);
            Assert.True(NGUIHost.Click(active + "Content/Grid/" + row + "/Bg"));
            // JinRu opens the war hall for the selected row; the camp Enter button showing means
            // the hall is up.
            Assert.True(NGUIHost.Click(active + "Content/Info/JinRu"));
            s.RunUntil(() => Shows(Hall + "Camp/Enter: button"));
        }

        /// <summary>
        /// The guild war takes a guild's members only; the camp war ranks its entrants; a war ends
        /// when its fighters have left it (logged in again), and the hall shows its winner and fighters.
        /// </summary>
        [Fact]
        public void TheWarHallEntersTheGuildWarAndTheCampWarWithTheirGuidesAndShowsTheirRecords()
        {
            using (var s = new GameSession("guild_war"))
            {
                // The first entry is made without a guild; its refusal leaves nothing to wait on,
                // so Settle lets its reply pass first.
                OpenHall(s, "ClanActive", "01", "门派战");
                Assert.True(NGUIHost.Click(Hall + "Guild/Enter"));
                Settle(s);
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App3"));
                s.RunUntil(() => Shows(Pad + "NoClan/List/Guild0/Name: label \"Elders\""));
                // Refused without a guild: no guide came.
                Assert.False(Shows(Hud + "CopyGuide/ClanWar"));
                Assert.True(NGUIHost.Click(Pad + "NoClan/List/Guild0/Join"));
                s.RunUntil(() => Shows(Pad + "Clan/Info/Name: label \"Elders\""));
                Assert.True(NGUIHost.Click(Pad + "Close"));

                OpenHall(s, "ClanActive", "01", "门派战");
                Assert.True(NGUIHost.Click(Hall + "Guild/Enter"));
                // With a guild, entering brings the guild war guide, whose Process label reads
                // 2/4.
                s.RunUntil(() => Shows(Hud + "CopyGuide/ClanWar/Left/Process: label \"2/4\""));
                Assert.True(NGUIHost.Click(Hud + "CopyGuide/ClanWar/Exit"));
                // Leaving the war asks for the Ok confirmation.
                Assert.True(NGUIHost.Click(Ok));
                s.RunUntil(() => !Shows(Hud + "CopyGuide/ClanWar"));

                OpenHall(s, "TimeActive", "05", "阵营战");
                Assert.True(NGUIHost.Click(Hall + "Camp/Enter"));
                // Entering the camp war also asks for the Ok confirmation.
                Assert.True(NGUIHost.Click(Ok));
                // As the only entrant, Hero ranks first; the Camp1 label reads 0.
                s.RunUntil(() => Shows(Hud + "CopyGuide/CampWar/Left/MyRank: label \"1\""));
                Assert.True(Shows(Hud + "CopyGuide/CampWar/Left/Camp1: label \"0\""));
                // The entry asks to view a team for the war; Ok opens the team pad.
                Assert.True(Shows("Tips/DialogTip/Text: label \"是否查看队伍，组队参加阵营战？\""));
                Assert.True(NGUIHost.Click(Ok));
                s.RunUntil(() => GUIManager._Pad_Team != null && GUIManager._Pad_Team.IsShow());

                // Logged in again, the player has left both wars, which end with it.
                SocialJobTests.Relogin(s, "guild_war");
                OpenHall(s, "TimeActive", "05", "阵营战");
                // The hall shows Elders as the guild war winner, with Hero as its top fighter and
                // one win.
                s.RunUntil(() => Shows(Hall + "Guild/Winner: label \"Elders\""));
                Assert.True(Shows(Hall + "Guild/Top/1: label \"Hero\""));
                Assert.True(Shows(Hall + "Guild/WinNum: label \"1\""));
                // The camp winner's label is picked by the role's own camp: camp 0 takes the first
                // name, any other camp the second.
                Assert.True(Shows(Hall + "Camp/Winner: label \"" + (PlayerManager.characterInfo.camp == 0 ? "西盟" : "华盟") + "\""));
                Assert.True(Shows(Hall + "Camp/Top/1: label \"Hero\""));

                // Each war's fighter claims its reward once (its row's REWARD_INFO: one 10705).
                int potions = PlayerManager.bagPacks.GetItemNum(10705);
                Assert.True(NGUIHost.Click(Hall + "Camp/Reward"));
                Assert.True(NGUIHost.Click(Hall + "Guild/Reward"));
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(10705) == potions + 2);
                Assert.True(NGUIHost.Click(Hall + "Close"));
                OpenHall(s, "TimeActive", "05", "阵营战");
                // On reopening, both reward buttons are disabled, so each reward is claimed only
                // once.
                s.RunUntil(() => Shows(Hall + "Camp/MyRank: label \"1\""));
                Assert.True(Shows(Hall + "Camp/Reward: button disabled") && Shows(Hall + "Guild/Reward: button disabled"));
            }
        }
    }
}
