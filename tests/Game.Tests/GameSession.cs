using System;
using System.Threading;
using UnityEngine;

namespace Game.Tests
{
    /// <summary>
    /// The game as a person plays it, for the job tests: the server stand-in in-process, the game
    /// started through GameManager, a new account logged in through the login and role screens, a
    /// role created and entered, until the main HUD shows. Replies reach their handlers through the
    /// game's own dispatch.
    /// </summary>
    public sealed class GameSession : IDisposable
    {
        public readonly GameServer.Server Server = new GameServer.Server(0);

        public GameSession(string account = "tester", int career = 1, bool female = false)
        {
            Server.Start();
            // A new game in this process starts with fresh holders, as the game renews them on
            // its way back to the login screen.
            GameDataManager.Dispos();
            GameData.ServerIp = "127.0.0.1";
            GameData.ServerPort = Server.Port;
            new GameObject("GameManager").AddComponent<GameManager>();
            Frames(1);
            NGUIHost.Type("UI Root/Camera/LoginPanel/Account", account + "\n");
            RunUntil(() => NGUIHost.Click("UI Root/Camera/CharacterBuilder/Create/Career" + career));
            if (female)
            {
                NGUIHost.Click("UI Root/Camera/CharacterBuilder/Create/Female");
            }
            NGUIHost.Type("UI Root/Camera/CharacterBuilder/Create/Name", "Hero");
            NGUIHost.Click("UI Root/Camera/CharacterBuilder/Create/CreateBtn");
            RunUntil(() => NGUIHost.Click("UI Root/Camera/CharacterBuilder/Select/EnterBtn"));
            RunUntil(() => SystemManager.instance.IsGameDataInit && GUIManager.MainGUIPanel.gameObject.activeInHierarchy);
        }

        /// <summary>
        /// Runs frames, resting between them while nothing is due, until done() holds.
        /// </summary>
        public void RunUntil(Func<bool> done, double seconds = 5)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.UtcNow > end)
                {
                    throw new TimeoutException("the game did not get there in " + seconds + " s");
                }
                Frames(1);
                Thread.Sleep(5);
            }
        }

        public void Frames(int n)
        {
            PlayerLoop.RunFrames(n);
        }

        public void Dispose()
        {
            // A session that went back to the login screen leaves it: the next game makes its own.
            if (LoginPanel.Instance != null)
            {
                UnityEngine.Object.Destroy(LoginPanel.Instance.gameObject);
            }
            Application.Quit();
            PlayerLoop.RunFrames(1);
            Server.Stop();
        }
    }
}
