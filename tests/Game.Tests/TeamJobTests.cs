using System.Linq;
using Com.Message;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Teams from the HUD by clicks: the team tab's create button (TeamShow), the team pad
    /// (Pad_Team: applications, disband), the HUD team rows' menu (template_main_team: call to
    /// follow, leave), the friend pad's team invite and the activity hall's quick team (rankings:
    /// SocialJobTests).
    /// </summary>
    public class TeamJobTests
    {
        private const string Hud = "UI Root/Camera/Pad_MainGUI/";
        private const string Team = "UI Root/Camera/Pad_Team/";
        private const string Social = "UI Root/Camera/Pad_SocialInfo/";
        private const string Row = Hud + "Team/HasTeam/List/RowTemplate(Clone)";

        private static int ShownRows(Transform list)
        {
            return Enumerable.Range(0, list.childCount).Count(i => list.GetChild(i).gameObject.activeSelf);
        }

        /// <summary>
        /// The team tab's create button: the create dialog's Ok opens the team pad.
        /// </summary>
        private static void CreateTeam(GameSession s)
        {
            Assert.True(NGUIHost.Click(Hud + "Tabs/Team"));
            Assert.True(NGUIHost.Click(Hud + "Team/NoTeam/Create"));
            s.RunUntil(() => PadDataManager._teamData.IsLeader);
            Assert.True(NGUIHost.Click("UI Root/Camera/Tips/DialogTip/Ok"));
        }

        /// <summary>
        /// Finds "Mate" (or another role) in the social panel's add page and adds it; the friends
        /// page then lists it.
        /// </summary>
        private static void AddMate(GameSession s, string name = "Mate", int id = 90001)
        {
            Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App6"));
            s.RunUntil(() => GUIManager._Pad_SocialInfo != null && GUIManager._Pad_SocialInfo.IsShow());
            s.Frames(1);
            NGUIHost.Click(Social + "Tabs/FriendBtn");
            s.Frames(1);
            // Holders outlive a session in one test process: Mate may be a friend already.
            if (!PadDataManager._socialData.CheckIsFriend((uint)id))
            {
                NGUIHost.Click(Social + "Friend/Pages/03");
                s.Frames(1);
                NGUIHost.Type(Social + "Friend/Add/SearchInput", name);
                NGUIHost.Click(Social + "Friend/Add/SearchBtn");
                Transform found = GUIManager._Pad_SocialInfo.SearchGrid.transform;
                s.RunUntil(() => ShownRows(found) == 1);
                Assert.True(NGUIHost.Click(PathOf(found.GetChild(0).GetComponent<FriendCtr>().AddBtn.transform)));
                s.RunUntil(() => PadDataManager._socialData.CheckIsFriend((uint)id));
            }
            NGUIHost.Click(Social + "Friend/Pages/02");
            s.Frames(1);
        }

        /// <summary>
        /// The friend's head opens the operate pad; its third button invites to the team.
        /// </summary>
        private static void InviteMate()
        {
            Pad_SocialInfo pad = GUIManager._Pad_SocialInfo;
            Assert.True(NGUIHost.Click(PathOf(pad.FriendsGrid.transform.GetChild(0).Find("Head"))));
            Assert.Equal("邀请组队", pad.OperatePad.ParentGrid.transform.GetChild(2).Find("Label").GetComponent<UILabel>().text);
            Assert.True(NGUIHost.Click(Social + "OperatePad/Grid/2"));
        }

        private static string PathOf(Transform t)
        {
            return t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name;
        }

        [Fact]
        public void ALeaderAcceptsAnApplicantInTheTeamPadAndDisbandsTheTeam()
        {
            using (var s = new GameSession("tj_apply"))
            {
                CreateTeam(s);
                s.RunUntil(() => NGUIHost.Screen().Contains(Team + "Applies/ApplyRow(Clone)/Name: label \"Mate\""));
                Assert.Equal(1, ShownRows(GUIManager.MainGUIPanel.hasTeamList));

                Assert.True(NGUIHost.Click(Team + "Applies/ApplyRow(Clone)/Agree"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Team + "Members/MemberRow(Clone)#1/Name: label \"Mate\"")
                    && !NGUIHost.Screen().Contains(Team + "Applies/ApplyRow(Clone)/Name"));
                Assert.Equal(2, ShownRows(GUIManager.MainGUIPanel.hasTeamList));
                // The last applicant agreed: its 入队申请 tip goes.
                s.RunUntil(() => !NGUIHost.Screen().Contains("入队申请"));

                // The HUD row's menu removes Mate from the team.
                Assert.True(NGUIHost.Click(Row + "#1/Menu"));
                Assert.True(NGUIHost.Click(Row + "#1/Arr/Remove"));
                s.RunUntil(() => ShownRows(GUIManager.MainGUIPanel.hasTeamList) == 1);
                Assert.DoesNotContain(Team + "Members/MemberRow(Clone)#1/Name", NGUIHost.Screen());

                Assert.True(NGUIHost.Click(Team + "Disband"));
                s.RunUntil(() => !PadDataManager._teamData.SelfHasTeam);
                string screen = NGUIHost.Screen();
                Assert.Contains(Team + "NoTeam: label \"暂无队伍\"", screen);
                Assert.Contains(Hud + "Team/NoTeam/Create/Label", screen);
                Assert.Equal(0, ShownRows(GUIManager.MainGUIPanel.hasTeamList));
            }
        }

        [Fact]
        public void AFriendInvitedFromTheFriendPadJoinsAndTheHudRowMenuCallsToFollowAndLeaves()
        {
            using (var s = new GameSession("tj_invite"))
            {
                CreateTeam(s);
                s.RunUntil(() => NGUIHost.Screen().Contains(Team + "Applies/ApplyRow(Clone)/Name: label \"Mate\""));
                Assert.Contains("/Name: label \"入队申请\"", NGUIHost.Screen());
                NGUIHost.Click(Team + "Close");
                AddMate(s);
                InviteMate();
                s.RunUntil(() => NGUIHost.Screen().Contains(Row + "#1/Name: label \"Mate\""));
                // Mate's application is answered by the join: its tip goes, the team pad lists it no more.
                Assert.DoesNotContain("入队申请", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App10"));
                s.RunUntil(() => NGUIHost.Click("UI Root/Camera/Pad_ActiveNew/Content/DailyTask/QuickTeam"));
                Assert.Contains(Team + "Members/MemberRow(Clone)#1/Name: label \"Mate\"", NGUIHost.Screen());
                Assert.DoesNotContain(Team + "Applies/ApplyRow(Clone)/", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Team + "Close"));

                Assert.True(NGUIHost.Click(Row + "/Menu"));
                Assert.True(NGUIHost.Click(Row + "/Arr/CallFlo"));
                s.RunUntil(() => PadDataManager._teamData.isFollowTeamLeaderState);
                Assert.False(NGUIHost.Click(Row + "/Arr/Leave"));

                // Mate's row menu makes it the leader: the leader's mark moves to its row.
                Assert.True(NGUIHost.Click(Row + "#1/Menu"));
                Assert.True(NGUIHost.Click(Row + "#1/Arr/UpLead"));
                s.RunUntil(() => !PadDataManager._teamData.IsLeader);
                Assert.True(GUIManager.MainGUIPanel.hasTeamList.GetChild(1).Find("Leader").gameObject.activeSelf);
                Assert.False(GUIManager.MainGUIPanel.hasTeamList.GetChild(0).Find("Leader").gameObject.activeSelf);

                Assert.True(NGUIHost.Click(Row + "/Menu"));
                Assert.True(NGUIHost.Click(Row + "/Arr/Leave"));
                s.RunUntil(() => !PadDataManager._teamData.SelfHasTeam);
                Assert.Contains(Hud + "Team/NoTeam/Create/Label", NGUIHost.Screen());

                // The promotion stays with the old team: Mate agreed into a new one, the creator leads it and disbands it.
                CreateTeam(s);
                s.RunUntil(() => NGUIHost.Click(Team + "Applies/ApplyRow(Clone)/Agree"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Team + "Members/MemberRow(Clone)#1/Name: label \"Mate\""));
                Assert.True(PadDataManager._teamData.IsLeader);
                Assert.True(NGUIHost.Click(Team + "Disband"));
                s.RunUntil(() => !PadDataManager._teamData.SelfHasTeam);
            }
        }

        /// <summary>
        /// A role in game invited from the friend pad is sent the invitation, and refuses it or joins
        /// on its agreement; the call to follow and Mate's agreed application reach it; removed from the
        /// HUD row, it is told; a role not in game is not invited.
        /// </summary>
        [Fact]
        public void ARoleInGameInvitedJoinsOnItsAgreementAndIsRemovedAndARoleOutOfGameIsRefused()
        {
            using (var s = new GameSession("tj_role"))
            {
                CombatJobTests.OtherPlayer other = new CombatJobTests.OtherPlayer(s, "Joiner");
                s.RunUntil(() => other.Got<obretix_wwS_ENTER_MAP>() != null);
                CreateTeam(s);
                NGUIHost.Click(Team + "Close");
                AddMate(s, "Joiner", int.Parse(other.Id));
                InviteMate();
                s.RunUntil(() => other.Got<obretix_wwS_SOME_BODY_INVITE_JOIN>() != null);
                Assert.Equal("Hero", other.Got<obretix_wwS_SOME_BODY_INVITE_JOIN>().PlayerName);
                // Refused, the inviter is told; invited again, it agrees.
                other.Send(new obretix_wwC_REFUSE_INVITE_TEAM { InvitePlayerID = (int)PlayerManager.characterInfo.cid });
                s.RunUntil(() => NGUIHost.Screen().Contains("UI Root/Camera/Tips/PopTip/Text: label \"对方拒绝了你的组队邀请\""));
                InviteMate();
                other.Send(new obretix_wwC_AGREE_INVITE_TEAM { InvitePlayerID = (int)PlayerManager.characterInfo.cid });
                s.RunUntil(() => NGUIHost.Screen().Contains(Row + "#1/Name: label \"Joiner\"") && other.Got<obretix_wwS_SOME_BODY_JOIN_TEAM>() != null);
                Assert.Equal(PlayerManager.characterInfo.fighterId, other.Got<obretix_wwS_SOME_BODY_JOIN_TEAM>().FighterID);
                // The call to follow reaches the member; so does Mate's application agreed in the team pad.
                Assert.True(NGUIHost.Click(Row + "/Menu"));
                Assert.True(NGUIHost.Click(Row + "/Arr/CallFlo"));
                s.RunUntil(() => other.Got<obretix_wwS_FOLLOW_TEAMLEADER>()?.State == 1);
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App10"));
                s.RunUntil(() => NGUIHost.Click("UI Root/Camera/Pad_ActiveNew/Content/DailyTask/QuickTeam"));
                Assert.True(NGUIHost.Click(Team + "Applies/ApplyRow(Clone)/Agree"));
                s.RunUntil(() => other.Got<obretix_wwS_SOME_BODY_JOIN_MY_TEAM>()?.PlayerMsg.FighterID == "90001");

                Assert.True(NGUIHost.Click(Row + "#1/Menu"));
                Assert.True(NGUIHost.Click(Row + "#1/Arr/Remove"));
                s.RunUntil(() => ShownRows(GUIManager.MainGUIPanel.hasTeamList) == 2 && other.Got<obretix_wwS_SOME_BODY_LEAVE_TEAM>() != null);
                Assert.Equal(other.Id, other.Got<obretix_wwS_SOME_BODY_LEAVE_TEAM>().FighterID);

                other.Dispose();
                s.RunUntil(() => !RemotePlayerManager.Instance.RemotePlayerControllers.ContainsKey(other.Id));
                InviteMate();
                s.RunUntil(() => NGUIHost.Screen().Contains("UI Root/Camera/Tips/PopTip/Text: label \"对方不在线\""));
            }
        }

        [Fact]
        public void AnInviteWithoutATeamIsRefusedWithATip()
        {
            using (var s = new GameSession("tj_noteam"))
            {
                AddMate(s);
                InviteMate();
                s.RunUntil(() => NGUIHost.Screen().Contains("UI Root/Camera/Tips/PopTip/Text: label \"你还没有队伍，请先创建队伍\""));
                Assert.False(PadDataManager._teamData.SelfHasTeam);
            }
        }

        [Fact]
        public void TheActivityHallsQuickTeamOpensTheTeamPadWhichCreatesATeam()
        {
            using (var s = new GameSession("tj_quick"))
            {
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App10"));
                s.RunUntil(() => NGUIHost.Click("UI Root/Camera/Pad_ActiveNew/Content/DailyTask/QuickTeam"));
                Assert.Contains(Team + "NoTeam: label \"暂无队伍\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Team + "NoTeam/Create"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Team + "Members/MemberRow(Clone)/Leader: label \"队长\""));
                Assert.Contains(Team + "Members/MemberRow(Clone)/Name: label \"Hero\"", NGUIHost.Screen());
                Assert.DoesNotContain(Team + "NoTeam:", NGUIHost.Screen());

                // Disbanded with Mate's application unanswered, its 入队申请 tip and red dot go too.
                s.RunUntil(() => GUIManager.MainGUIPanel.redPoit.activeSelf);
                Assert.True(NGUIHost.Click(Team + "Disband"));
                s.RunUntil(() => !PadDataManager._teamData.SelfHasTeam);
                Assert.DoesNotContain("入队申请", NGUIHost.Screen());
                Assert.False(GUIManager.MainGUIPanel.redPoit.activeSelf);
            }
        }
    }
}
