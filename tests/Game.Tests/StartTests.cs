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
    }
}
