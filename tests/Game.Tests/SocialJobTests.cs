using System;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Team, friends, chat, mail, guild, wars and rankings from a player on the main HUD: mail and
    /// friends through the social panel, the others through the game's own senders; replies reach
    /// the holders, panels and HUD through the handlers.
    /// </summary>
    public class SocialJobTests
    {
        /// <summary>
        /// The server stand-in's other player.
        /// </summary>
        private const int Mate = 90001;

        private static string PathOf(Transform t)
        {
            return t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name;
        }

        private static int ShownRows(Transform list)
        {
            return Enumerable.Range(0, list.childCount).Count(i => list.GetChild(i).gameObject.activeSelf);
        }

        [Fact]
        public void ATeamIsCreatedJoinedAndLeftWithTheHudListFollowing()
        {
            using (var s = new GameSession("team1"))
            {
                Pad_TeamData team = PadDataManager._teamData;
                Pad_MainGUI hud = GUIManager.MainGUIPanel;
                CServicesTeam.SendCreateTeam();
                s.RunUntil(() => team.ListTeamdata.Count == 1);
                Assert.True(team.IsLeader);
                Assert.True(hud.hasTeam.activeSelf);
                Assert.Equal(1, ShownRows(hud.hasTeamList));

                CServicesTeam.SendInviteJoinTeam(Mate);
                s.RunUntil(() => team.ListTeamdata.Count == 2);
                Assert.Equal("Mate", team.ListTeamdata[1].name);
                Assert.Equal(2, ShownRows(hud.hasTeamList));

                CServicesTeam.SendLeaveTeam();
                s.RunUntil(() => !team.SelfHasTeam);
                Assert.Empty(team.ListTeamdata);
                Assert.True(hud.noTeam.activeSelf);
                Assert.Equal(0, ShownRows(hud.hasTeamList));
            }
        }

        [Fact]
        public void ALeaderAcceptsAnApplicantAndDisbandsTheTeam()
        {
            using (var s = new GameSession("team2"))
            {
                Pad_TeamData team = PadDataManager._teamData;
                CServicesTeam.SendCreateTeam();
                s.RunUntil(() => team.IsLeader);
                CServicesTeam.SendAgreeApplyTeam(Mate);
                s.RunUntil(() => team.ListTeamdata.Count == 2);

                CServicesTeam.SendDisbandTeam(team.TeamId);
                s.RunUntil(() => !team.SelfHasTeam);
                Assert.Equal(0, ShownRows(GUIManager.MainGUIPanel.hasTeamList));
            }
        }

        [Fact]
        public void MailIsListedAtLoginReadClaimedAndDeletedInTheSocialPanel()
        {
            using (var s = new GameSession("mail1"))
            {
                MailData mail = GameDataManager.mailData;
                // belongings.json's welcome mail is announced at login and listed.
                s.RunUntil(() => mail.mailInbox_List.Count == 1);
                int gold = PlayerManager.characterInfo.gold;
                int items = PlayerManager.bagPacks.GetItemNum(10705);
                s.Server.SendSystemMail("Gift", "A gift.", "1,500;6,10705,2,0");
                s.RunUntil(() => mail.mailInbox_List.Count == 2);
                NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App6");
                s.RunUntil(() => GUIManager._Pad_SocialInfo != null && GUIManager._Pad_SocialInfo.MailCount.text == "2/100");
                Pad_SocialInfo pad = GUIManager._Pad_SocialInfo;
                Assert.True(pad.IsShow());
                // The newest mail, the gift, is shown first and so read, with this year's date.
                s.RunUntil(() => mail.mailState[2] != 0);
                Assert.Equal(2, pad.CurSlectMail.MailInboxID);
                Assert.StartsWith(DateTime.Now.Year + "年", pad.TimeInfo.text);
                Assert.True(pad.GetAwardBtn.activeSelf);

                NGUIHost.Click("UI Root/Camera/Pad_SocialInfo/Mail/Right/GetBtn");
                s.RunUntil(() => !mail.HaveUnreceive() && PlayerManager.bagPacks.GetItemNum(10705) == items + 2);
                Assert.Equal(gold + 500, PlayerManager.characterInfo.gold);
                Assert.True(pad.DeleteBtn.activeSelf);
                Assert.False(pad.GetAwardBtn.activeSelf);

                NGUIHost.Click("UI Root/Camera/Pad_SocialInfo/Mail/Right/DeleteBtn");
                s.RunUntil(() => mail.mailInbox_List.Count == 1);
                Assert.Null(mail.GetMailById(2));
                Assert.Equal("1/100", pad.MailCount.text);
            }
        }

        [Fact]
        public void AllAttachmentsAreClaimedAtOnceAndTheClaimedMailsDeletedAtOnce()
        {
            using (var s = new GameSession("mail_batch"))
            {
                MailData mail = GameDataManager.mailData;
                s.RunUntil(() => mail.mailInbox_List.Count == 1);
                int items = PlayerManager.bagPacks.GetItemNum(10705);
                s.Server.SendSystemMail("Gift", "A gift.", "6,10705,1,0");
                s.Server.SendSystemMail("Gift", "Another gift.", "6,10705,2,0");
                s.RunUntil(() => mail.mailInbox_List.Count == 3);
                NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App6");
                s.RunUntil(() => GUIManager._Pad_SocialInfo != null && GUIManager._Pad_SocialInfo.MailCount.text == "3/100");

                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_SocialInfo/Mail/BatchGetBtn"));
                s.RunUntil(() => !mail.HaveUnreceive() && PlayerManager.bagPacks.GetItemNum(10705) == items + 3);
                // The unread welcome mail stays; the two claimed gifts go.
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_SocialInfo/Mail/BatchDeleteBtn"));
                s.RunUntil(() => mail.mailInbox_List.Count == 1 && GUIManager._Pad_SocialInfo.MailCount.text == "1/100");
                Assert.Equal(1, mail.mailInbox_List[0].MailInboxID);
            }
        }

        [Fact]
        public void EachRankingListLoadsItsRows()
        {
            using (var s = new GameSession("rank1"))
            {
                RankData rank = GameDataManager.rankData;
                CServicesRank.SendGetBattleValueRank(0, 1);
                CServicesRank.SendGetPlayerLevelRank(0, 1);
                CServicesRank.SendGetJctRank(0, 1);
                CServicesRank.SendGetRealmRank(0, 1);
                CServicesRank.SendGetFashionRank(0, 1);
                CServicesRank.SendGetMarryRank(0, 1);
                CServicesRank.SendGetEquipRank(0, 1);
                CServicesRank.SendGetClanRank(1);
                CServicesRank.SendGetHuoBanRank(1);
                CServicesRank.SendGetUpgradeRank(1);
                s.RunUntil(() => rank.upgradeRank != null);
                Assert.Equal("Hero", rank.battleRank.RankList.Single().BaseMsg.PlayerName);
                Assert.Single(rank.levelRank.RankList);
                Assert.Single(rank.nineRank.RankList);
                Assert.Single(rank.wuXunRank.RankList);
                Assert.Single(rank.fashionRank.RankList);
                Assert.Single(rank.marryRank.RankList);
                Assert.Single(rank.equipRank.RankList);
                Assert.Single(rank.clanRank.RankList);
                Assert.Single(rank.huoBanRank.RankList);
                Assert.Single(rank.upgradeRank.RankList);
            }
        }

        /// <summary>
        /// Opens the social panel from the HUD and its friend tab's page ("01" recent, "02" mine,
        /// "03" add); a frame passes after each, as between a person's clicks.
        /// </summary>
        private static Pad_SocialInfo OpenFriendPage(GameSession s, string page)
        {
            NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App6");
            s.RunUntil(() => GUIManager._Pad_SocialInfo != null && GUIManager._Pad_SocialInfo.IsShow());
            s.Frames(1);
            NGUIHost.Click(SocialPanel + "Tabs/FriendBtn");
            s.Frames(1);
            NGUIHost.Click(SocialPanel + "Friend/Pages/" + page);
            s.Frames(1);
            return GUIManager._Pad_SocialInfo;
        }

        private const string SocialPanel = "UI Root/Camera/Pad_SocialInfo/";

        [Fact]
        public void AFriendIsFoundAddedAndTalkedToInTheSocialPanelAndTheTalkComesBackAfterReopening()
        {
            using (var s = new GameSession("friend1"))
            {
                Pad_SocialData social = PadDataManager._socialData;
                Pad_SocialInfo pad = OpenFriendPage(s, "03");
                NGUIHost.Type(SocialPanel + "Friend/Add/SearchInput", "Mate");
                NGUIHost.Click(SocialPanel + "Friend/Add/SearchBtn");
                s.RunUntil(() => ShownRows(pad.SearchGrid.transform) == 1);
                FriendCtr found = pad.SearchGrid.transform.GetChild(0).GetComponent<FriendCtr>();
                Assert.Equal((uint)Mate, found.MyBuddy.fcid);
                NGUIHost.Click(PathOf(found.AddBtn.transform));
                s.RunUntil(() => social.CheckIsFriend(Mate));

                NGUIHost.Click(SocialPanel + "Friend/Pages/02");
                s.Frames(1);
                Assert.Equal(1, ShownRows(pad.FriendsGrid.transform));
                FriendCtr friend = pad.FriendsGrid.transform.GetChild(0).GetComponent<FriendCtr>();
                Assert.Equal("Mate", friend.NameLab.text);
                NGUIHost.Click(PathOf(friend.transform));
                NGUIHost.Type(SocialPanel + "Friend/Right/Input", "hello");
                NGUIHost.Click(SocialPanel + "Friend/Right/SendBtn");
                s.RunUntil(() => ShownRows(pad.TalkGrid.transform) == 1);
                Assert.Equal("hello", pad.TalkGrid.transform.GetChild(0).GetComponent<TemplateTalkCtr>().RContentlab.text);

                // The talk is saved: closed and opened again, the friend's chat shows it.
                NGUIHost.Click(SocialPanel + "CloseBtn");
                s.Frames(1);
                pad = OpenFriendPage(s, "02");
                NGUIHost.Click(PathOf(pad.FriendsGrid.transform.GetChild(0)));
                Assert.Equal(1, ShownRows(pad.TalkGrid.transform));
                Assert.Equal("hello", pad.TalkGrid.transform.GetChild(0).GetComponent<TemplateTalkCtr>().RContentlab.text);
                social.DeleteChatData(PlayerManager.characterInfo.cid + "_" + Mate);

                // The friend's head opens the operate pad; its fourth button removes the friend.
                NGUIHost.Click(PathOf(pad.FriendsGrid.transform.GetChild(0).Find("Head")));
                Assert.Equal("删除好友", pad.OperatePad.ParentGrid.transform.GetChild(3).Find("Label").GetComponent<UILabel>().text);
                Assert.True(NGUIHost.Click(SocialPanel + "OperatePad/Grid/3"));
                s.RunUntil(() => !social.CheckIsFriend(Mate));
                Assert.Equal(0, ShownRows(pad.FriendsGrid.transform));
            }
        }

        /// <summary>
        /// A friend row's RemoveBtn asks first; the confirmed removal ends the friendship.
        /// </summary>
        [Fact]
        public void AFriendRowsRemoveButtonRemovesTheFriendAfterAsking()
        {
            using (var s = new GameSession("friend_rm"))
            {
                Pad_SocialData social = PadDataManager._socialData;
                Pad_SocialInfo pad = OpenFriendPage(s, "03");
                NGUIHost.Type(SocialPanel + "Friend/Add/SearchInput", "Mate");
                NGUIHost.Click(SocialPanel + "Friend/Add/SearchBtn");
                s.RunUntil(() => ShownRows(pad.SearchGrid.transform) == 1);
                NGUIHost.Click(PathOf(pad.SearchGrid.transform.GetChild(0).GetComponent<FriendCtr>().AddBtn.transform));
                s.RunUntil(() => social.CheckIsFriend(Mate));
                NGUIHost.Click(SocialPanel + "Friend/Pages/02");
                s.Frames(1);
                Assert.True(NGUIHost.Click(PathOf(pad.FriendsGrid.transform.GetChild(0).Find("RemoveBtn"))));
                Assert.Contains("Mate", UIToolTipManager.Instance.ToolDialogTip.content.text);
                Assert.True(NGUIHost.Click("UI Root/Camera/Tips/DialogTip/Ok"));
                s.RunUntil(() => !social.CheckIsFriend(Mate));
                Assert.Equal(0, ShownRows(pad.FriendsGrid.transform));
            }
        }

        [Fact]
        public void AWorldChatLineShowsFilteredInTheChatRoomAndOnTheHud()
        {
            using (var s = new GameSession("chat1"))
            {
                ChatRoom room = GUIManager.chattingroomPanel;
                room.SendChatMessage(1, "hello shit");
                s.RunUntil(() => room.Messages.Count == 1);
                Assert.Equal("hello ****", room.Messages[0].Content);
                Assert.Equal("Hero", room.Messages[0].Name);
                Assert.True(GUIManager.MainGUIPanel.talkList.activeSelf);
                Assert.Contains("hello ****", GUIManager.MainGUIPanel._talkTable.GetComponentsInChildren<RichText>().Single().text);
            }
        }

        [Fact]
        public void AnEmptyChatLineIsNotSent()
        {
            using (var s = new GameSession("chat2"))
            {
                ChatRoom room = GUIManager.chattingroomPanel;
                room.SendChatMessage(1, "  ");
                room.SendChatMessage(1, "next");
                s.RunUntil(() => room.Messages.Count > 0);
                Assert.Equal("next", room.Messages.Single().Content);
            }
        }

        [Fact]
        public void AGuildIsCreatedWithItsInfoAndMembers()
        {
            using (var s = new GameSession("guild1"))
            {
                ClanData clan = GameDataManager.clanData;
                CServicesGuild.SendGuildCreate("Knights", "Welcome");
                s.RunUntil(() => clan.myGuild != null && clan.myGuild.GuildName == "Knights");
                Assert.True(clan.hasClan);
                Assert.Equal("Welcome", clan.myGuildBaseInfo.notice);
                Assert.Equal("Hero", clan.myGuildPlayers.Single().PlayerName);
                Assert.Equal((int)EM_ServicesGuildJob.SGR_greatPresident, clan.selfInfo.position);
            }
        }

        [Fact]
        public void AGuildIsJoinedFromTheGuildList()
        {
            using (var s = new GameSession("guild2"))
            {
                ClanData clan = GameDataManager.clanData;
                var before = clan.guildList;
                CServicesGuild.SendGuildGetGuildList(1, 0);
                s.RunUntil(() => clan.guildList != before);
                CServicesGuild.SendGuildJoin(clan.guildList[0].GuildID);
                s.RunUntil(() => clan.myGuild != null && clan.myGuild.GuildName == clan.guildList[0].GuildName);
                Assert.Equal(2, clan.myGuildPlayers.Count);
                Assert.Equal((int)EM_ServicesGuildJob.SGR_guildMem, clan.selfInfo.position);
            }
        }

        [Fact]
        public void AGuildLeaderDonatesSetsTheNoticeAcceptsAnApplicantAndPromotesIt()
        {
            using (var s = new GameSession("guild3"))
            {
                ClanData clan = GameDataManager.clanData;
                CServicesGuild.SendGuildCreate("Keepers", "");
                s.RunUntil(() => clan.myGuild != null && clan.myGuild.GuildName == "Keepers");

                CServicesGuild.SendGuildDonate(1, 10);
                s.RunUntil(() => clan.selfInfo.currentContribution == 10);
                Assert.Equal(10, clan.guildBaseDate.wealth);

                CServicesGuild.SendGuildUpdateNotice("Meet at dusk");
                s.RunUntil(() => clan.myGuildBaseInfo.notice == "Meet at dusk");

                CServicesGuild.SendGuildGetAppList(1);
                s.RunUntil(() => clan.applyList.Count == 1);
                CServicesGuild.SendGuildGetAppList(Mate, 1);
                s.RunUntil(() => clan.myGuildPlayers.Count == 2);
                Assert.Empty(clan.applyList);

                CServicesGuild.SendGuildChangePosition(Mate, (int)EM_ServicesGuildJob.SGR_viceChairman);
                s.RunUntil(() => clan.myGuildPlayers.Find(m => m.PlayerID == Mate).Position == (int)EM_ServicesGuildJob.SGR_viceChairman);
            }
        }

        [Fact]
        public void GuildTasksAreListedAndAcceptedAndAGuildSkillIsRaised()
        {
            using (var s = new GameSession("guild4"))
            {
                ClanData clan = GameDataManager.clanData;
                CServicesGuild.SendGuildCreate("Seekers", "");
                s.RunUntil(() => clan.myGuild != null && clan.myGuild.GuildName == "Seekers");

                CServicesGuild.SendGuildTaskGetList();
                s.RunUntil(() => clan.taskList.Count == 1);
                CServicesGuild.SendGuildTaskAccept(clan.taskList[0].PlayerTaskID);
                s.RunUntil(() => clan.taskList[0].State == 1);

                CServicesGuild.SendGuildSkill();
                s.RunUntil(() => clan.skillInfo.Count == 1);
                CServicesGuild.SendGuildSkillUplevel(clan.skillInfo[0].Key);
                s.RunUntil(() => clan.skillInfo[0].Value == 1);
            }
        }

        [Fact]
        public void AGuildWithAnEmptyNameIsNotMade()
        {
            using (var s = new GameSession("guild5"))
            {
                ClanData clan = GameDataManager.clanData;
                var before = clan.guildList;
                CServicesGuild.SendGuildCreate("", "");
                CServicesGuild.SendGuildGetGuildList(1, 0);
                s.RunUntil(() => clan.guildList != before);
                Assert.False(clan.hasClan);
                Assert.DoesNotContain(clan.guildList, g => g.GuildName == "");
            }
        }

        [Fact]
        public void EnteringTheGuildWarShowsItsGuideFollowingTheDoors()
        {
            using (var s = new GameSession("war1"))
            {
                ClanWarGuide guide = GUIManager.CopyGuidePanel.clanWarGuide;
                CServicesGuildBattle.SendEnterGuidBattle();
                s.RunUntil(() => guide.processLabel.text == "2/4");
                Assert.True(guide.gameObject.activeInHierarchy);
                Assert.False(GUIManager.CopyGuidePanel.fightGuide.gameObject.activeSelf);
            }
        }

        [Fact]
        public void EnteringTheCampWarShowsItsGuideAndRanking()
        {
            using (var s = new GameSession("war2"))
            {
                FightGuide guide = GUIManager.CopyGuidePanel.fightGuide;
                Transform rows = guide.scoreRankParent.transform;
                CServicesCampWar.SendEnterCampWar();
                s.RunUntil(() => guide.myRank.text == "2");
                Assert.True(guide.gameObject.activeInHierarchy);
                Assert.Equal("10", guide.BadSide.text);
                Assert.Equal(2, ShownRows(rows));
                Assert.Equal("Mate", rows.GetChild(0).GetComponent<template_score_rank>().nameLab.text);
                Assert.Equal("Hero", rows.GetChild(1).GetComponent<template_score_rank>().nameLab.text);
            }
        }
    }
}
