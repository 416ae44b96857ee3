/*
 * Drives Pad_BlackTalk without a scene. Each test builds the pad on an inactive GameObject with a
 * bare UILabel, shows a talk, and pumps PlayerLoop frames through the typing, the per-line waits
 * and the fade until the callback fires.
 */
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
            // The root starts inactive, so IsShow can only be true because Show turned the pad on.
            root.SetActive(false);
            Pad_BlackTalk pad = root.AddComponent<Pad_BlackTalk>();
            pad.WordLabel = new GameObject("Word").AddComponent<UILabel>();
            pad.WordLabel.transform.SetParent(root.transform, false);
            int finished = 0;

            pad.Show(new[] { "[FFFFFF]天黑了[-]", "走" }, 20, 1, () => finished++);
            Assert.True(pad.IsShow());
            PlayerLoop.RunFrames(10);
            // Ten frames in, the first line has begun typing with its color tag already written,
            // and the callback has not run.
            Assert.StartsWith("[FFFFFF]", pad.WordLabel.text);
            Assert.Equal(0, finished);

            // Two lines of typing, a one-second wait after each, then a half-second fade.
            PlayerLoop.RunFrames(150);
            // The label keeps the last line, the callback ran once, and the pad turned itself off.
            Assert.Equal("走", pad.WordLabel.text);
            Assert.Equal(1, finished);
            Assert.False(pad.IsShow());
            // Destroy is deferred to the end of a frame, so one more frame removes the pad before
            // the next test.
            Object.Destroy(root);
            PlayerLoop.RunFrames(1);
        }

        [Fact]
        public void BlackTalkGoesPastAnEmptyLineAndPlaysATalkShownFromItsCallback()
        {
            GameObject root = new GameObject("Pad_BlackTalk");
            root.SetActive(false);
            Pad_BlackTalk pad = root.AddComponent<Pad_BlackTalk>();
            pad.WordLabel = new GameObject("Word").AddComponent<UILabel>();
            pad.WordLabel.transform.SetParent(root.transform, false);
            int finished = 0;

            // An empty line is waited over like any other; the first talk's callback shows the next.
            pad.Show(new[] { "天黑了", "", "走" }, 20, 1, () => pad.Show(new[] { "再走" }, 20, 1, () => finished++));
            // 400 frames cover both talks, the empty line's wait included. The label ends on the
            // second talk's line, and only the inner callback counts.
            PlayerLoop.RunFrames(400);
            Assert.Equal("再走", pad.WordLabel.text);
            Assert.Equal(1, finished);
            Assert.False(pad.IsShow());
            Object.Destroy(root);
            PlayerLoop.RunFrames(1);
        }
    }
}
