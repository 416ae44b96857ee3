using System;
using System.Linq;
using Com.Message;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Mail, friends and rankings from a player on the main HUD, through the social panel and the
    /// ranking pad; replies reach the holders, panels and HUD through the handlers (team:
    /// TeamJobTests; chat: ChatJobTests; guild and wars: GuildJobTests).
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
                // The attachment keeps its bind flag (0: unbound): it stacks onto the unbound entry.
                Assert.Equal(0, Assert.Single(PlayerManager.bagPacks.BagItemPackIndexs.Values, i => i.ItemId == 10705).IsBinding);
                Assert.True(pad.DeleteBtn.activeSelf);
                Assert.False(pad.GetAwardBtn.activeSelf);

                NGUIHost.Click("UI Root/Camera/Pad_SocialInfo/Mail/Right/DeleteBtn");
                s.RunUntil(() => mail.mailInbox_List.Count == 1);
                Assert.Null(mail.GetMailById(2));
                Assert.Equal("1/100", pad.MailCount.text);

                // The claimed gold is the role's: logged in again, it is still there.
                NGUIHost.Click("UI Root/Camera/Pad_SocialInfo/CloseBtn");
                Relogin(s, "mail1");
                Assert.Equal(gold + 500, PlayerManager.characterInfo.gold);
            }
        }

        /// <summary>
        /// Returns to the login screen from the settings.
        /// </summary>
        internal static void ReturnToLogin(GameSession s)
        {
            Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Entries/SystemSet"));
            s.RunUntil(() => GUIManager._Pad_SystemSet != null && GUIManager._Pad_SystemSet.IsShow());
            s.Frames(1);
            Assert.True(NGUIHost.Click("UI Root/Camera/Pad_SystemSet/Tabs/PersonalBtn"));
            Assert.True(NGUIHost.Click("UI Root/Camera/Pad_SystemSet/PanelPersional/ReturnLoginBtn"));
        }

        /// <summary>
        /// Returns to the login screen from the settings and enters with the account's role (a
        /// new account's role, "Sage" of that career, is created first).
        /// </summary>
        internal static void Relogin(GameSession s, string account, int career = 1)
        {
            ReturnToLogin(s);
            s.RunUntil(() => NGUIHost.Type("UI Root/Camera/LoginPanel/Account", new string('\b', 20) + account + "\n"));
            s.RunUntil(() => (NGUIHost.Click("UI Root/Camera/CharacterBuilder/Create/Career" + career) && NGUIHost.Type("UI Root/Camera/CharacterBuilder/Create/Name", "Sage") && NGUIHost.Click("UI Root/Camera/CharacterBuilder/Create/CreateBtn") && false)
                || NGUIHost.Click("UI Root/Camera/CharacterBuilder/Select/EnterBtn"));
            s.RunUntil(() => SystemManager.instance.IsGameDataInit && GUIManager.MainGUIPanel.gameObject.activeInHierarchy);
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

        /// <summary>
        /// On the add page: searches Mate (or another role) by name and adds the row found as a friend.
        /// </summary>
        private static FriendCtr AddMate(GameSession s, Pad_SocialInfo pad, string name = "Mate", int id = Mate)
        {
            NGUIHost.Type(SocialPanel + "Friend/Add/SearchInput", name);
            NGUIHost.Click(SocialPanel + "Friend/Add/SearchBtn");
            s.RunUntil(() => ShownRows(pad.SearchGrid.transform) == 1);
            FriendCtr found = pad.SearchGrid.transform.GetChild(0).GetComponent<FriendCtr>();
            NGUIHost.Click(PathOf(found.AddBtn.transform));
            s.RunUntil(() => PadDataManager._socialData.CheckIsFriend((uint)id));
            return found;
        }

        [Fact]
        public void AFriendIsFoundAddedAndTalkedToInTheSocialPanelAndTheTalkComesBackAfterReopening()
        {
            using (var s = new GameSession("friend1"))
            {
                Pad_SocialData social = PadDataManager._socialData;
                Pad_SocialInfo pad = OpenFriendPage(s, "03");
                Assert.Equal((uint)Mate, AddMate(s, pad).MyBuddy.fcid);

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
        /// A private line to a role in game reaches it naming its sender, and the role's answer
        /// shows in the talk; logged in again, the recent page lists the role talked with, and its
        /// row's head opens the second operate pad.
        /// </summary>
        [Fact]
        public void APrivateLineReachesTheRoleInGameAndTheRecentPageListsItAfterRelogin()
        {
            using (var s = new GameSession("friend_pal"))
            using (var other = new CombatJobTests.OtherPlayer(s, "Pal"))
            {
                s.RunUntil(() => other.Got<obretix_wwS_ENTER_MAP>() != null);
                int pal = int.Parse(other.Id);
                Pad_SocialInfo pad = OpenFriendPage(s, "03");
                AddMate(s, pad, "Pal", pal);
                NGUIHost.Click(SocialPanel + "Friend/Pages/02");
                s.Frames(1);
                NGUIHost.Click(PathOf(pad.FriendsGrid.transform.GetChild(0)));
                NGUIHost.Type(SocialPanel + "Friend/Right/Input", "hi Pal");
                NGUIHost.Click(SocialPanel + "Friend/Right/SendBtn");
                s.RunUntil(() => other.Got<obretix_wwS_RELATION_CHAT>() != null);
                Assert.Equal("Hero", other.Got<obretix_wwS_RELATION_CHAT>().PlayerMsg.Name);
                Assert.Equal("hi Pal", other.Got<obretix_wwS_RELATION_CHAT>().Content);
                other.Send(new obretix_wwC_RELATION_CHAT { Content = "hi Hero", ReceivePlayerID = (int)PlayerManager.characterInfo.cid });
                s.RunUntil(() => ShownRows(pad.TalkGrid.transform) == 2);
                PadDataManager._socialData.DeleteChatData(PlayerManager.characterInfo.cid + "_" + pal);
                NGUIHost.Click(SocialPanel + "CloseBtn");

                Relogin(s, "friend_pal");
                pad = OpenFriendPage(s, "01");
                s.RunUntil(() => ShownRows(pad.CurrentGrid.transform) == 1);
                Assert.Equal("Pal", pad.CurrentGrid.transform.GetChild(0).GetComponent<FriendCtr>().NameLab.text);

                // The recent row's head opens the second operate pad (no chat button); its third button removes the friend.
                Assert.True(NGUIHost.Click(PathOf(pad.CurrentGrid.transform.GetChild(0).Find("Head"))));
                Assert.Equal("删除好友", pad.OperatePad2.ParentGrid.transform.GetChild(2).Find("Label").GetComponent<UILabel>().text);
                Assert.True(NGUIHost.Click(SocialPanel + "OperatePad2/Grid/2"));
                s.RunUntil(() => !PadDataManager._socialData.CheckIsFriend((uint)pal));
            }
        }

        /// <summary>
        /// The server keeps each role's friends: logged in again, the friend list shows them. A friend
        /// row's RemoveBtn asks first; the confirmed removal ends the friendship.
        /// </summary>
        [Fact]
        public void AFriendIsListedAgainAfterReloginAndItsRowsRemoveButtonRemovesItAfterAsking()
        {
            using (var s = new GameSession("friend_rm"))
            {
                AddMate(s, OpenFriendPage(s, "03"));
                NGUIHost.Click(SocialPanel + "CloseBtn");
                // Another account's role has no friends; back on this one, Mate is listed again.
                Relogin(s, "friend_other");
                Pad_SocialData social = PadDataManager._socialData;
                s.RunUntil(() => !social.CheckIsFriend(Mate));
                Relogin(s, "friend_rm");
                s.RunUntil(() => social.CheckIsFriend(Mate));
                Pad_SocialInfo pad = OpenFriendPage(s, "02");
                Assert.True(NGUIHost.Click(PathOf(pad.FriendsGrid.transform.GetChild(0).Find("RemoveBtn"))));
                Assert.Contains("Mate", UIToolTipManager.Instance.ToolDialogTip.content.text);
                Assert.True(NGUIHost.Click("UI Root/Camera/Tips/DialogTip/Ok"));
                s.RunUntil(() => !social.CheckIsFriend(Mate));
                Assert.Equal(0, ShownRows(pad.FriendsGrid.transform));
            }
        }

        /// <summary>
        /// Each ranking tab lists the server's roles and Mate by its value, highest first; the guild
        /// tab lists the guilds.
        /// </summary>
        [Fact]
        public void TheRankingsListTheServersRolesByTheirValueAndTheGuildTabItsGuilds()
        {
            using (var s = new GameSession("rank_all"))
            {
                const string rank = "UI Root/Camera/pad_rank/List/";
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Entries/Rank"));
                s.RunUntil(() => NGUIHost.Screen().Contains(rank + "Row(Clone)#1/Name: label \"Mate\""));
                Assert.Contains(rank + "Row(Clone)/Name: label \"Hero\"", NGUIHost.Screen());
                Assert.Contains(rank + "Row(Clone)/Value: label \"300\"", NGUIHost.Screen());

                Assert.True(NGUIHost.Click("UI Root/Camera/pad_rank/Tabs/Level"));
                s.RunUntil(() => NGUIHost.Screen().Contains(rank + "Row(Clone)/Name: label \"Mate\""));
                Assert.Contains(rank + "Row(Clone)/Value: label \"10\"", NGUIHost.Screen());
                Assert.Contains(rank + "Row(Clone)#1/Name: label \"Hero\"", NGUIHost.Screen());

                // The partner tab lists the roles with a partner (not Mate), each row its partner.
                Assert.True(NGUIHost.Click("UI Root/Camera/pad_rank/Tabs/Partner"));
                s.RunUntil(() => GUIManager.PadRank.grid.transform.GetChild(0).GetComponent<rank_card>().PartnerID == 1);
                Assert.Equal(1, ShownRows(GUIManager.PadRank.grid.transform));
                Assert.Contains(rank + "Row(Clone)/Name: label \"Hero\"", NGUIHost.Screen());
                Assert.Contains(rank + "Row(Clone)/PartnerHead: sprite", NGUIHost.Screen());

                Assert.True(NGUIHost.Click("UI Root/Camera/pad_rank/Tabs/Guild"));
                s.RunUntil(() => NGUIHost.Screen().Contains(rank + "Row(Clone)/Name: label \"Elders\""));
                Assert.Equal(1, ShownRows(GUIManager.PadRank.grid.transform));
            }
        }

        [Fact]
        public void AnEmptyRankingCardShowsNoPartnerOfTheListBefore()
        {
            using (var s = new GameSession("rank_empty"))
            {
                const string rank = "UI Root/Camera/pad_rank/List/";
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Entries/Rank"));
                Assert.True(NGUIHost.Click("UI Root/Camera/pad_rank/Tabs/Partner"));
                s.RunUntil(() => NGUIHost.Screen().Contains(rank + "Row(Clone)/PartnerHead: sprite"));

                // The tower list is not here yet: its one card is empty until it comes.
                Assert.True(NGUIHost.Click("UI Root/Camera/pad_rank/Tabs/Tower"));
                Assert.Contains(rank + "Row(Clone)/Value: label \"暂无\"", NGUIHost.Screen());
                Assert.DoesNotContain(rank + "Row(Clone)/PartnerHead", NGUIHost.Screen());
            }
        }
    }
}
