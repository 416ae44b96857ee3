using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class CoreTests
    {
        [Fact]
        public void BlackTalkTypesItsLinesThenCallsBackAndCloses()
        {
            GameObject root = new GameObject("Pad_BlackTalk");
            root.SetActive(false);
            Pad_BlackTalk pad = root.AddComponent<Pad_BlackTalk>();
            pad.WordLabel = new GameObject("Word").AddComponent<UILabel>();
            pad.WordLabel.transform.SetParent(root.transform, false);
            int finished = 0;

            pad.Show(new[] { "[FFFFFF]天黑了[-]", "走" }, 20, 1, () => finished++);
            Assert.True(pad.IsShow());
            PlayerLoop.RunFrames(10);
            Assert.StartsWith("[FFFFFF]", pad.WordLabel.text);
            Assert.Equal(0, finished);

            // Two lines of typing, a one-second wait after each, then a half-second fade.
            PlayerLoop.RunFrames(150);
            Assert.Equal("走", pad.WordLabel.text);
            Assert.Equal(1, finished);
            Assert.False(pad.IsShow());
            Object.Destroy(root);
            PlayerLoop.RunFrames(1);
        }

        [Fact]
        public void BossJoinRewardsFillTheGridsLastFirstWithTheirCounts()
        {
            LoadConfigManager.Load();
            BossJoinRewInfo info = new GameObject("BossJoinRewInfo").AddComponent<BossJoinRewInfo>();
            GuiBagItem template = new GameObject("TempBagItem").AddComponent<GuiBagItem>();
            template.uiIcon = new GameObject("Icon").AddComponent<UISprite>();
            template.uiNum = new GameObject("Num").AddComponent<UILabel>();
            template.uiLock = new GameObject("Lock");
            foreach (Component part in new Component[] { template.uiIcon, template.uiNum, template.uiLock.transform })
            {
                part.transform.SetParent(template.transform, false);
            }
            info.TempBagItem = template;
            info.grid = new[] { new GameObject("Grid0").AddComponent<UIGrid>(), new GameObject("Grid1").AddComponent<UIGrid>() };

            // The second entry of the second reward names no item and is left out.
            info.InitBossJoinInfo(new[] { "1,142101,500", "1,142102,20;1,999999,1;1,142106,3" });

            string[] Shown(UIGrid grid) => grid.GetComponentsInChildren<GuiBagItem>().Select(s => s.iconName + "x" + s.uiNum.text).ToArray();
            Assert.Equal(new[] { "142101x500" }, Shown(info.grid[1]));
            Assert.Equal(new[] { "142102x20", "142106x3" }, Shown(info.grid[0]));
            foreach (Component root in new Component[] { info, template, info.grid[0], info.grid[1] })
            {
                Object.Destroy(root.gameObject);
            }
            PlayerLoop.RunFrames(1);
        }
    }
}
