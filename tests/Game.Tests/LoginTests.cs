/*
 * Tests the start-up and login flow, with all input going through NGUIHost clicks and typing.
 * LoginScreen starts a server, points GameData at it and boots GameManager, stopping at the login
 * screen. GameSession is used where a role must already be in the game. Every check waits through
 * RunUntil, which steps the player loop until a condition holds or five seconds pass. It then
 * matches text in NGUIHost's screen listing.
 */
using System;
using System.Threading;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Start and login (#10): the game started through GameManager against the server stand-in,
    /// the person's input through NGUIHost, every reply run by the game's own dispatch.
    /// </summary>
    public class LoginTests
    {
        [Fact]
        public void NewAccountCreatesARoleEntersTheMapAndTheHudShowsItsNameAndLevel()
        {
            // The second argument shows up as characterInfo.carr below, so this session's role has
            // career 2; 1001 is the map id the new role is expected in.
            using (GameSession s = new GameSession("newcomer", 2))
            {
                // Screen returns a text listing with lines like path: label "text", which is why
                // the checks match substrings.
                string screen = NGUIHost.Screen();
                Assert.Contains("UI Root/Camera/Pad_MainGUI/Head/Name: label \"Hero\"", screen);
                Assert.Contains("UI Root/Camera/Pad_MainGUI/Head/Level: label \"1\"", screen);
                Assert.DoesNotContain("LoginPanel", screen);
                Assert.DoesNotContain("CharacterBuilder", screen);
                Assert.Equal((2, 1001), (PlayerManager.characterInfo.carr, MapManager.Instance.currentId));
            }
        }

        /// <summary>
        /// The game up to its login screen, without logging in.
        /// </summary>
        private sealed class LoginScreen : IDisposable
        {
            /// <summary>
            /// The server is built with 0, and its Port is read only after Start, so the port the
            /// game is given is the one the server reports once started.
            /// </summary>
            public readonly GameServer.Server Server = new GameServer.Server(0);

            public LoginScreen()
            {
                Server.Start();
                // Address and port are set before GameManager is added, so the game's first frame
                // already finds them.
                GameData.ServerIp = "127.0.0.1";
                GameData.ServerPort = Server.Port;
                new GameObject("GameManager").AddComponent<GameManager>();
                // One frame lets GameManager's start-up run, so the login panel exists before a
                // test clicks it.
                PlayerLoop.RunFrames(1);
            }

            public void RunUntil(Func<bool> done)
            {
                DateTime end = DateTime.UtcNow.AddSeconds(5);
                while (!done())
                {
                    // Once five seconds of wall time have passed, this assertion throws and fails
                    // the test with "timed out".
                    Assert.True(DateTime.UtcNow < end, "timed out");
                    PlayerLoop.RunFrames(1);
                    // Sleeping between frames lets the server's replies arrive without spending
                    // many frames.
                    Thread.Sleep(5);
                }
            }

            public void Dispose()
            {
                // The quit gets one frame to run while the server is still up, and only then is
                // the server stopped.
                Application.Quit();
                PlayerLoop.RunFrames(1);
                Server.Stop();
            }
        }

        [Fact]
        public void AnEmptyAccountNameIsAnsweredWithTheServersErrorTextAndTheLoginScreenStays()
        {
            using (LoginScreen game = new LoginScreen())
            {
                // No account was typed, so the login goes out with an empty name, and the error
                // text shown comes from the server's reply.
                NGUIHost.Click("UI Root/Camera/LoginPanel/LoginBtn");
                game.RunUntil(() => NGUIHost.Screen().Contains("账号不合法"));
                // LoginPanel still existing and no CharacterBuilder instance mean the game never
                // left the login screen.
                Assert.NotNull(LoginPanel.Instance);
                Assert.Null(CharacterBuilder.instance);
            }
        }

        [Fact]
        public void AnAccountsRoleIsListedAndDeleted()
        {
            using (LoginScreen game = new LoginScreen())
            {
                // The trailing newline submits the field, which is what sends the login.
                NGUIHost.Type("UI Root/Camera/LoginPanel/Account", "tester\n");
                // Click is used as the wait condition: it fails until Career1 exists, so the wait
                // both lasts until the role screen appears and picks career 1.
                game.RunUntil(() => NGUIHost.Click("UI Root/Camera/CharacterBuilder/Create/Career1"));
                NGUIHost.Type("UI Root/Camera/CharacterBuilder/Create/Name", "Old");
                NGUIHost.Click("UI Root/Camera/CharacterBuilder/Create/CreateBtn");
                game.RunUntil(() => NGUIHost.Screen().Contains("UI Root/Camera/CharacterBuilder/Select/Role0/Label: label \"Old Lv.1\""));

                NGUIHost.Click("UI Root/Camera/CharacterBuilder/Select/DeleteBtn");
                // Role0 dropping out of the listing shows the delete went to the server and its
                // answer was applied.
                game.RunUntil(() => !NGUIHost.Screen().Contains("Role0"));
                // With no role left, the creation part with its CreateBtn is shown again.
                Assert.Contains("UI Root/Camera/CharacterBuilder/Create/CreateBtn: button", NGUIHost.Screen());
            }
        }

        /// <summary>
        /// Read mails, one still holding its attachment, are listed again at the next login (the
        /// server sends the inbox, as no unread mail is announced).
        /// </summary>
        [Fact]
        public void ReadMailsAreListedAgainAtTheNextLogin()
        {
            using (GameSession s = new GameSession("mail_read"))
            {
                MailData mail = GameDataManager.mailData;
                // The inbox already holds one mail, so with this one the count reaches 2; the
                // attachment string is passed as it stands.
                s.Server.SendSystemMail("Gift", "A gift.", "6,10705,2,0");
                s.RunUntil(() => mail.mailInbox_List.Count == 2);
                // App6 on the main menu opens the social pad, and the wait then needs its mail
                // count to read 2 out of 100.
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App6"));
                s.RunUntil(() => GUIManager._Pad_SocialInfo != null && GUIManager._Pad_SocialInfo.MailCount.text == "2/100");
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_SocialInfo/Mail/Grid/Row(Clone)#1"));
                // This one row click is waited on until both entries 1 and 2 of mailState leave 0.
                s.RunUntil(() => mail.mailState[1] != 0 && mail.mailState[2] != 0);
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_SocialInfo/CloseBtn"));
                // Logging in again with the same account name makes the server send the stored
                // inbox once more.
                SocialJobTests.Relogin(s, "mail_read");
                s.RunUntil(() => GameDataManager.mailData.mailInbox_List.Count == 2);
                // HaveUnreceive still being true shows the gift's attachment was not taken.
                Assert.True(GameDataManager.mailData.HaveUnreceive());
            }
        }

        /// <summary>
        /// The models of the role screen's scene (CharBuildSceneBinds) that show.
        /// </summary>
        private static string ModelsShown()
        {
            // The six models are checked in a fixed order, career then gender. Only the active
            // ones are joined, so a single shown model gives its name alone, such as char_3_2.
            CharBuildSceneBinds binds = CharacterBuilder.instance.sceneBinds;
            string shown = string.Empty;
            foreach (GameObject model in new[] { binds.char_1_1, binds.char_1_2, binds.char_2_1, binds.char_2_2, binds.char_3_1, binds.char_3_2 })
            {
                shown += model.activeInHierarchy ? model.name + " " : string.Empty;
            }
            // Trim drops the trailing space the loop leaves after the last name.
            return shown.Trim();
        }

        [Fact]
        public void TheRoleScreenShowsTheModelOfTheChosenCareerAndGender()
        {
            using (LoginScreen game = new LoginScreen())
            {
                NGUIHost.Type("UI Root/Camera/LoginPanel/Account", "modeller\n");
                // Career3 with the starting gender gives char_3_1, and Female then turns it into
                // char_3_2.
                game.RunUntil(() => NGUIHost.Click("UI Root/Camera/CharacterBuilder/Create/Career3"));
                Assert.Equal("char_3_1", ModelsShown());
                NGUIHost.Click("UI Root/Camera/CharacterBuilder/Create/Female");
                Assert.Equal("char_3_2", ModelsShown());

                NGUIHost.Type("UI Root/Camera/CharacterBuilder/Create/Name", "Monk");
                NGUIHost.Click("UI Root/Camera/CharacterBuilder/Create/CreateBtn");
                game.RunUntil(() => NGUIHost.Screen().Contains("UI Root/Camera/CharacterBuilder/Select/Role0/Label: label \"Monk Lv.1\""));
                Assert.Equal("char_3_2", ModelsShown());
                // A new role's creation part starts from what was chosen last.
                NGUIHost.Click("UI Root/Camera/CharacterBuilder/Select/NewRoleBtn");
                // Career 2 keeps the female choice made for the last role, which gives char_2_2.
                NGUIHost.Click("UI Root/Camera/CharacterBuilder/Create/Career2");
                Assert.Equal("char_2_2", ModelsShown());
            }
        }
    }
}
