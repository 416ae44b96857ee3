using System;
using System.Threading;
using UnityEngine;
using Xunit;

// The Unity stand-in's frame loop and scene are process-wide, as in Unity: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    public class StartTests
    {
        [Fact]
        public void GameManagerStartsThroughTheFrameLoopAndQuits()
        {
            new GameObject("GameManager").AddComponent<GameManager>();
            PlayerLoop.RunFrames(3);

            Assert.NotNull(GameManager.Instance);
            Assert.Equal("map_1001", LoadConfigManager.MapContainer.dict[1001].MININAME);
            Assert.Contains("UI Root/Camera/LoginPanel/LoginBtn: button", NGUIHost.Screen());

            Application.Quit();
            PlayerLoop.RunFrames(1);
            Assert.Null(GameManager.Instance);
        }

        /// <summary>
        /// A game started while its server is down (its first connect fails, as a game's does in
        /// a process of its own) retries and logs in once the server is up.
        /// </summary>
        [Fact]
        public void AGameStartedBeforeItsServerConnectsOnceTheServerIsUp()
        {
            GameServer.Server server = new GameServer.Server(0);
            server.Start();
            server.Stop();
            GameData.ServerIp = "127.0.0.1";
            GameData.ServerPort = server.Port;
            new GameObject("GameManager").AddComponent<GameManager>();
            PlayerLoop.RunFrames(1);
            server.Start();
            Func<Func<bool>, bool> until = done =>
            {
                DateTime end = DateTime.UtcNow.AddSeconds(8);
                while (!done() && DateTime.UtcNow < end)
                {
                    PlayerLoop.RunFrames(1);
                    Thread.Sleep(5);
                }
                return done();
            };
            try
            {
                // The retry's first heartbeat sets the server time.
                APP.Instance.timer.SetServerTime(0);
                Assert.True(until(() => Math.Abs(APP.Instance.timer.GetServerMilliseconds() - DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()) < 5000));
                Assert.True(NGUIHost.Type("UI Root/Camera/LoginPanel/Account", "late\n"));
                Assert.True(until(() => CharacterBuilder.instance != null));
            }
            finally
            {
                Application.Quit();
                PlayerLoop.RunFrames(1);
                server.Stop();
            }
        }
    }
}
