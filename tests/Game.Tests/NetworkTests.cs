/*
 * Drives a full GameSession against its in-process server and checks the client's network path end
 * to end. It covers a heartbeat reply updating Connection.cur_server_tm, replies without handlers
 * (or with empty ones) not stalling later dispatch, a restarted server causing a reconnection, and
 * a refused reconnection or an elsewhere-login kick returning to the login screen. Each test sends
 * through the session's Server or a CServices call, then steps frames with RunUntil until the
 * screen dump from NGUIHost.Screen or a manager field shows the expected state. The two tests that
 * return to login capture Console.Error meanwhile, so that any logged exception fails them.
 */
using System;
using Com.Message;
using NetSocket;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The network layer (#8) under the logged-in game: requests go out through
    /// NetworkManager.ClientHandle, replies come back through its per-frame dispatch.
    /// </summary>
    public class NetworkTests
    {
        /// <summary>
        /// True when the client's server clock, in Unix milliseconds, is within five seconds of
        /// this machine's UTC clock.
        /// </summary>
        private static bool ServerTimeIsNow()
        {
            return Math.Abs(Connection.cur_server_tm - DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()) < 5000;
        }

        [Fact]
        public void TheHeartbeatReplySetsTheServerTime()
        {
            using (GameSession s = new GameSession())
            {
                // Zeroing the clock and running one frame makes the False check pass first, which
                // proves the later pass comes from the heartbeat reply and not from a time left by
                // session start-up.
                APP.Instance.timer.SetServerTime(0);
                s.Frames(1);
                Assert.False(ServerTimeIsNow());

                // The request goes out through the client handle, and RunUntil keeps stepping
                // frames until the reply's dispatch has moved the clock into the five-second
                // window.
                CServicesCommon.SendHeartbeat();
                s.RunUntil(ServerTimeIsNow);
            }
        }

        [Fact]
        public void AReplyWithNoHandlerIsSkippedAndTheNextFrameIsStillDispatched()
        {
            using (GameSession s = new GameSession("net_skip"))
            {
                // 4202 (S_BATTLE_ANALYSIS) has no handler registered in MessageHandler.
                s.Server.SendToView(new obretix_wwS_BATTLE_ANALYSIS());
                // The prompt is sent after the unhandled reply on the same connection, so seeing
                // its text on screen shows that dispatch went on past the unhandled message.
                s.Server.SendToView(new obretix_wwS_SYSTEM_PROMPT_INFO { PromptInfo = "net_skip" });
                // Labels appear in the dump as label "text", so the quotes match the prompt's
                // label and not the session name.
                s.RunUntil(() => NGUIHost.Screen().Contains("\"net_skip\""));
            }
        }

        [Fact]
        public void TheTaskUpdateAndAntiAddictionRepliesReachTheirHandlers()
        {
            // Both handlers only decode the reply (their action is empty): the frame after them
            // is still dispatched.
            using (GameSession s = new GameSession("net_decode"))
            {
                // Both replies are sent with default fields; their handlers only have to decode
                // them.
                s.Server.SendToView(new obretix_wwS_UPDATE_PLAYER_TASK());
                s.Server.SendToView(new obretix_wwS_REGISTER_PREVENT_INDULGE());
                // The prompt comes last, as the marker that both earlier frames were dispatched.
                s.Server.SendToView(new obretix_wwS_SYSTEM_PROMPT_INFO { PromptInfo = "net_decode" });
                s.RunUntil(() => NGUIHost.Screen().Contains("\"net_decode\""));
            }
        }

        [Fact]
        public void ADroppedConnectionReconnectsAndSendsTheReconnectionRequest()
        {
            using (GameSession s = new GameSession())
            {
                // Stopping and restarting the server on the same port drops the client's socket;
                // the client sets IsReConencting while it reconnects.
                s.Server.Stop();
                s.Server.Start();
                s.RunUntil(() => NetworkManager.ClientHandle.IsReConencting);
                // The reconnection reply (SReConnectionHandler) clears the flag.
                s.RunUntil(() => !NetworkManager.ClientHandle.IsReConencting, 10);
            }
        }

        /// <summary>
        /// Clicks in the next frame, as Unity's input does: a Destroy the click makes waits for
        /// the end of that frame.
        /// </summary>
        private static void ClickInFrame(string path)
        {
            // A throwaway GameObject hosts the coroutine, so the click runs inside the frame that
            // RunUntil steps next rather than from test code between frames.
            new UnityEngine.GameObject("Finger").AddComponent<UnityEngine.MonoBehaviour>().StartCoroutine(Click(path));
        }

        private static System.Collections.IEnumerator Click(string path)
        {
            // Yielding null defers the click by one frame; the assert then checks that the path
            // was clickable.
            yield return null;
            Assert.True(NGUIHost.Click(path));
        }

        [Fact]
        public void AReconnectionTheServerRefusesLeadsBackToTheLoginScreenWithoutTheOldCharacter()
        {
            using (GameSession s = new GameSession("net_lost"))
            {
                // A head marker under the camera shows that a character is on screen; after the
                // return to login it must be gone.
                Assert.Contains("UI Root/Camera/Head_", NGUIHost.Screen());
                // A bag item's tip is open when the connection drops.
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/BagBtn"));
                // One frame lets the bag panel build its cells before Cell0 is clicked.
                s.Frames(1);
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Bag/Cells/Cell0"));
                Assert.Contains("UI Root/Camera/Tips/ItemTip/Use", NGUIHost.Screen());
                // So are a buff's details, the wing panel's help, and the settings' shop buy window and number input.
                string me = PlayController.Instance.FighterID;
                obretix_wwS_SKILL_BUFF buff = new obretix_wwS_SKILL_BUFF();
                buff.BuffMsg.Add(new obretix_wwSkillBuffMsg { TargetID = me, FighterID = me, BuffID = 5001, Times = 1, Duration = 60000 });
                s.Server.SendToView(buff);
                s.RunUntil(() => NGUIHost.Screen().Contains("Pad_MainGUI/Buff/Count: label \"X1\""));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Buff"));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Buff/Window/Template(Clone)#2"));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Entries/WingRaising"));
                // The click is retried each frame, because the help button exists only once the
                // wing panel has loaded.
                s.RunUntil(() => NGUIHost.Click("UI Root/Camera/Pad_WingRaising/Help"));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Entries/SystemSet"));
                s.RunUntil(() => GUIManager._Pad_SystemSet != null && GUIManager._Pad_SystemSet.IsShow());
                // One more frame after the settings panel shows, before its tab is clicked.
                s.Frames(1);
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_SystemSet/Tabs/OffLineBtn"));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_SystemSet/PanelAfk/BuyBtn"));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_SystemSet/PanelAfk/autoPickEqpLvl"));
                // Each of these tip windows is checked open now and checked closed after the
                // return to login.
                string[] tips = { "ItemTip", "BuffPad", "HelpTip", "ShopPad", "InputTips" };
                Array.ForEach(tips, tip => Assert.Contains("UI Root/Camera/Tips/" + tip + "/", NGUIHost.Screen()));
                // And the friends/mail panel.
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App6"));
                s.RunUntil(() => GUIManager._Pad_SocialInfo != null && GUIManager._Pad_SocialInfo.IsShow());
                // The server restarts with its accounts lost: the reconnection gets 999 code 1.
                s.Server.Stop();
                // A new Server on the same port has none of the old accounts, so the client's
                // reconnection request is refused.
                GameServer.Server fresh = new GameServer.Server(s.Server.Port);
                fresh.Start();
                System.IO.StringWriter log = new System.IO.StringWriter();
                System.IO.TextWriter stderr = Console.Error;
                // stderr is redirected so that an exception logged during the teardown fails the
                // DoesNotContain check; the finally block restores it and stops the new server
                // even if an assertion throws.
                Console.SetError(log);
                try
                {
                    // Waits for the disconnect dialog that the refused reconnection raises.
                    s.RunUntil(() => NGUIHost.Screen().Contains("DialogTip/Text: label \"连接已断开，请重新登录\""), 10);
                    // Ok is clicked inside a frame, because the objects it destroys are only
                    // removed at that frame's end.
                    ClickInFrame("UI Root/Camera/Tips/DialogTip/Ok");
                    s.RunUntil(() => NGUIHost.Screen().Contains("UI Root/Camera/LoginPanel/LoginBtn"));
                    // Nothing from the old character may survive: no head marker, no HUD, and none
                    // of the five tip windows.
                    Assert.DoesNotContain("UI Root/Camera/Head_", NGUIHost.Screen());
                    Assert.DoesNotContain("Pad_MainGUI", NGUIHost.Screen());
                    Array.ForEach(tips, tip => Assert.DoesNotContain("Tips/" + tip, NGUIHost.Screen()));
                    Assert.DoesNotContain("Exception", log.ToString());
                    // Logged in again, the friends/mail panel opens again.
                    NGUIHost.Type("UI Root/Camera/LoginPanel/Account", "net_lost\n");
                    // The three steps share one short-circuit condition, so the whole create
                    // sequence is retried from its first click until every part of the builder is
                    // ready.
                    s.RunUntil(() => NGUIHost.Click("UI Root/Camera/CharacterBuilder/Create/Career1") && NGUIHost.Type("UI Root/Camera/CharacterBuilder/Create/Name", "Hero") && NGUIHost.Click("UI Root/Camera/CharacterBuilder/Create/CreateBtn"));
                    s.RunUntil(() => NGUIHost.Click("UI Root/Camera/CharacterBuilder/Select/EnterBtn"));
                    // Reopening the friends/mail panel shows that it works again after the
                    // teardown.
                    s.RunUntil(() => NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App6"));
                    s.RunUntil(() => GUIManager._Pad_SocialInfo != null && GUIManager._Pad_SocialInfo.IsShow());
                }
                finally
                {
                    Console.SetError(stderr);
                    fresh.Stop();
                }
            }
        }

        [Fact]
        public void AnElsewhereLoginKickWithTheFriendsPanelOpenLeadsBackToTheLoginScreen()
        {
            using (GameSession s = new GameSession("net_kick"))
            {
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App6"));
                s.RunUntil(() => GUIManager._Pad_SocialInfo != null && GUIManager._Pad_SocialInfo.IsShow());
                // A logout reply with Rlt = 1 raises a system tip with an Ok button.
                s.Server.SendToView(new obretix_wwS_USER_LOGOUT { Rlt = 1 });
                s.RunUntil(() => NGUIHost.Screen().Contains("UI Root/Camera/Tips/SystemTip/Ok"));
                System.IO.StringWriter log = new System.IO.StringWriter();
                System.IO.TextWriter stderr = Console.Error;
                Console.SetError(log);
                try
                {
                    // Clicked inside a frame for the same reason as in the refused-reconnection
                    // test.
                    ClickInFrame("UI Root/Camera/Tips/SystemTip/Ok");
                    s.RunUntil(() => NGUIHost.Screen().Contains("UI Root/Camera/LoginPanel/LoginBtn"));
                }
                finally
                {
                    Console.SetError(stderr);
                }
                // Checked after stderr is restored, against what was logged during the return to
                // login.
                Assert.DoesNotContain("Exception", log.ToString());
            }
        }
    }
}
