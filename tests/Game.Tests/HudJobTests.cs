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
                string screen = NGUIHost.Screen();
                Assert.Contains(Hud + "Head/HpLabel: label \"500/500\"", screen);
                Assert.Contains(Hud + "Title/Gold: label \"1000\"", screen);
                Assert.Contains(Hud + "Title/Yb: label \"100\"", screen);
                Assert.Contains(Hud + "Task/Table/Template(Clone)/Desc: label", screen);
                Assert.Contains(Hud + "Menu/Line1/App0: button", screen);
                Assert.Contains(Hud + "SpliceArmor/Label: label \"进度 0/6\"", screen);
            }
        }

        [Fact]
        public void AnIconGatedByLevelShowsOnceTheLevelReachesIt()
        {
            using (GameSession s = new GameSession("hud_level"))
            {
                Assert.DoesNotContain(Hud + "Menu/Line1/App4:", NGUIHost.Screen());

                obretix_wwS_SYN_PROPERTY sync = new obretix_wwS_SYN_PROPERTY();
                sync.MapMsg.Add(new obretix_wwIntObjMapMsg { Key = (int)RewardTypeConstant.LEVEL, IntValue = 10 });
                s.Server.SendToView(sync);

                s.RunUntil(() => NGUIHost.Screen().Contains(Hud + "Head/Level: label \"10\""));
                Assert.Contains(Hud + "Menu/Line1/App4: button", NGUIHost.Screen());
            }
        }

        [Fact]
        public void TheArmourEntryOpensItsPanelOnceItsBackgroundIsLoaded()
        {
            using (GameSession s = new GameSession())
            {
                Assert.True(NGUIHost.Click(Hud + "SpliceArmor"));
                s.RunUntil(() => GUIManager._Pad_SpliceArmor != null && GUIManager._Pad_SpliceArmor.gameObject.activeInHierarchy);
            }
        }

        [Fact]
        public void ADoneArmourTaskRaisesTheEntrysRedDotUntilItsRewardIsTaken()
        {
            using (GameSession s = new GameSession())
            {
                s.Server.FinishArmorTask(0);
                s.RunUntil(() => NGUIHost.Screen().Contains(Hud + "SpliceArmor/Red: sprite"));
                Assert.Contains(Hud + "SpliceArmor/Label: label \"进度 1/6\"", NGUIHost.Screen());

                CServicesMsRefit.SendSpliceArmorGetReward(0);
                s.RunUntil(() => !NGUIHost.Screen().Contains(Hud + "SpliceArmor/Red: sprite"));
                Assert.Contains(Hud + "SpliceArmor/Label: label \"进度 1/6\"", NGUIHost.Screen());
            }
        }

        [Fact]
        public void ASkillPointGainRefreshesTheMenuIconsRedDotsFromTheirHolders()
        {
            using (GameSession s = new GameSession())
            {
                Pad_MainGUI hud = GUIManager.MainGUIPanel;
                obretix_wwS_SYN_PROPERTY sync = new obretix_wwS_SYN_PROPERTY();
                sync.MapMsg.Add(new obretix_wwIntObjMapMsg { Key = (int)RewardTypeConstant.LILIAN, IntValue = 10 });
                s.Server.SendToView(sync);

                // The seven-day icon always carries its dot; the skill icon's holder now has a skill
                // the points can raise.
                Assert.False(hud.HaveRedMask(hud.APPIcon[0].transform));
                s.RunUntil(() => hud.HaveRedMask(hud.APPIcon[17].transform) && hud.HaveRedMask(hud.APPIcon[0].transform));
            }
        }

        [Fact]
        public void TipsTakeTheSlotsInTheOrderRaisedOneEachAndCloseUpWhenOneIsClicked()
        {
            using (GameSession s = new GameSession())
            {
                // The login announced the welcome mail: its tip is Tip0.
                s.Server.SendToView(new obretix_wwS_SOME_BODY_INVITE_JOIN { InvitePlayerID = 90001, PlayerName = "Mate" });
                s.Server.SendToView(new obretix_wwS_SOME_BODY_APPLY_JOIN { ApplyPlayerID = 90002 });
                s.Server.SendToView(new obretix_wwS_SOME_BODY_INVITE_JOIN { InvitePlayerID = 90003, PlayerName = "Other" });
                s.RunUntil(() => PadDataManager._teamData.ResInviteJoin != null && PadDataManager._teamData.ResInviteJoin.PlayerName == "Other");
                string screen = NGUIHost.Screen();
                Assert.Contains(Hud + "Tips/Tip1/Name: label \"组队邀请\"", screen);
                Assert.Contains(Hud + "Tips/Tip1/Type: sprite \"提醒惊叹\"", screen);
                Assert.Contains(Hud + "Tips/Tip2/Name: label \"入队申请\"", screen);
                Assert.DoesNotContain(Hud + "Tips/Tip3", screen);
                Assert.True(GUIManager.MainGUIPanel.redPoit.activeSelf);

                Assert.True(NGUIHost.Click(Hud + "Tips/Tip1"));
                screen = NGUIHost.Screen();
                Assert.Contains("Other 邀请你加入队伍", screen);
                Assert.Contains(Hud + "Tips/Tip1/Name: label \"入队申请\"", screen);
                Assert.DoesNotContain(Hud + "Tips/Tip2", screen);
            }
        }

        [Fact]
        public void ANewMailRaisesATipThatOpensTheMailsAndTheMailDotStaysWhileOneIsUnread()
        {
            using (GameSession s = new GameSession("hudmail"))
            {
                s.Server.SendSystemMail("Gift", "A gift.", "");
                s.RunUntil(() => NGUIHost.Screen().Contains(Hud + "Tips/Tip0/Name: label \"新邮件\"") && GameDataManager.mailData.mailInbox_List.Count == 2);

                Assert.True(NGUIHost.Click(Hud + "Tips/Tip0"));
                Assert.DoesNotContain(Hud + "Tips/Tip0", NGUIHost.Screen());
                // The panel shows the newest mail, so reads it; the welcome mail is still unread.
                s.RunUntil(() => GUIManager._Pad_SocialInfo != null && GUIManager._Pad_SocialInfo.IsShow() && NGUIHost.Screen().Contains(Hud + "Reds/Red2: sprite"));

                CServicesMail.SendReadInboxMail(1);
                s.RunUntil(() => !NGUIHost.Screen().Contains(Hud + "Reds/Red2: sprite"));

                // The mail holder outlives the session: the gift goes, as after any login only the welcome mail is left.
                CServicesMail.SendDeleteMailByIds(2);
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
                s.RunUntil(() => NGUIHost.Screen().Contains(Hud + "Tips/Tip1/Name: label \"技能\""));
                Assert.Contains(Hud + "Tips/Tip1/Type: sprite \"提示箭头\"", NGUIHost.Screen());

                Assert.True(NGUIHost.Click(Hud + "Tips/Tip1"));
                s.RunUntil(() => GUIManager._Pad_Skill != null && GUIManager._Pad_Skill.IsShow());
            }
        }

        [Fact]
        public void EveryPanelEntryOfTheHudCallsItsShowMethod()
        {
            using (GameSession s = new GameSession())
            {
                HashSet<string> wired = new HashSet<string>(GUIManager.MainGUIPanel.GetComponentsInChildren<UIButton>(true).SelectMany(b => b.onClick).Select(d => d.methodName));
                // A player's details open from the server's reply, not from the HUD.
                IEnumerable<string> entries = typeof(Pad_MainGUI).GetMethods()
                    .Where(m => m.Name.StartsWith("ShowPad_", StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == 0 && m.Name != "ShowPad_LookInfo")
                    .Select(m => m.Name)
                    .Concat(new[] { "showOnlineShop", "ShowPlayerShop", "OnClickCopyMap", "ShowStarEquip", "ShowRankPanel", "ShowSpliceArmor", "ShowDragon", "ShowGuildFreight" });
                Assert.Equal("", string.Join(" ", entries.Where(m => !wired.Contains(m))));
            }
        }
    }
}
