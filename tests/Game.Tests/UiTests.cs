using System;
using System.IO;
using Com.Message;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Panels loaded through LuaPanelManager, on a data folder of the test's own: a panel view
    /// "texture/testpanel" whose atlas and font are placeholders named after the art they wait
    /// for, and that art as "texture/commonatlas" and "texture/commonfont"; a panel whose art is
    /// missing ("texture/lostartpanel"); a panel with a pop-up list waiting for its dynamic font
    /// ("texture/poppanel") and a persistent font holding it ("texture/persistfont"); the tips layer
    /// "ui/tooltips" with its floating message and system message box, which the server's
    /// messages raise in a logged-in game.
    /// </summary>
    public class UiTests
    {
        private static void UseTestFolder()
        {
            string root = Path.Combine(Path.GetTempPath(), "uitests-" + Guid.NewGuid().ToString("N"));
            string texture = Path.Combine(root, "Resources", "texture");
            Directory.CreateDirectory(texture);
            // The game's own first screen, which GameManager opens.
            foreach (string folder in new[] { "UIPrefabs", "ui" })
            {
                Directory.CreateDirectory(Path.Combine(root, "Resources", folder));
                foreach (string view in Directory.GetFiles(Path.Combine(Application.ResourcesRoot, "Resources", folder)))
                {
                    File.Copy(view, Path.Combine(root, "Resources", folder, Path.GetFileName(view)));
                }
            }
            File.WriteAllText(Path.Combine(texture, "testpanel.prefab.json"),
                "{ \"objects\": [ { \"path\": \"\", \"active\": false, \"components\": [ { \"type\": \"PadBase\", \"fields\": " +
                "{ \"allAtlas\": [\"@commonatlas\"], \"allFonts\": [\"@commonfont\"] } } ] }," +
                " { \"path\": \"commonatlas\", \"components\": [ { \"type\": \"UIAtlas\" } ] }," +
                " { \"path\": \"commonfont\", \"components\": [ { \"type\": \"UIFont\" } ] } ] }");
            File.WriteAllText(Path.Combine(texture, "commonatlas.prefab.json"),
                "{ \"objects\": [ { \"path\": \"\", \"components\": [ { \"type\": \"UIAtlas\" } ] } ] }");
            File.WriteAllText(Path.Combine(texture, "commonfont.prefab.json"),
                "{ \"objects\": [ { \"path\": \"\", \"components\": [ { \"type\": \"UIFont\" } ] } ] }");
            // A panel whose atlas and font have no art to load, and one whose pop-up list waits for
            // the dynamic font "popfont", which a persistent font "persistfont" holds.
            File.WriteAllText(Path.Combine(texture, "lostartpanel.prefab.json"),
                "{ \"objects\": [ { \"path\": \"\", \"active\": false, \"components\": [ { \"type\": \"PadBase\", \"fields\": " +
                "{ \"allAtlas\": [\"@lostatlas\"], \"allFonts\": [\"@lostfont\"] } } ] }," +
                " { \"path\": \"lostatlas\", \"components\": [ { \"type\": \"UIAtlas\" } ] }," +
                " { \"path\": \"lostfont\", \"components\": [ { \"type\": \"UIFont\" } ] } ] }");
            File.WriteAllText(Path.Combine(texture, "poppanel.prefab.json"),
                "{ \"objects\": [ { \"path\": \"\", \"active\": false, \"components\": [ { \"type\": \"PadBase\", \"fields\": " +
                "{ \"allPopFont\": [\"@list\"] } } ] }," +
                " { \"path\": \"list\", \"components\": [ { \"type\": \"UIPopupList\" }," +
                " { \"type\": \"PopListFont\", \"fields\": { \"poplist\": \"@list\", \"dynamicfontName\": \"PopFont\" } } ] } ] }");
            File.WriteAllText(Path.Combine(texture, "persistfont.prefab.json"),
                "{ \"objects\": [ { \"path\": \"\", \"components\": [ { \"type\": \"UIFont\", \"fields\": " +
                "{ \"mIsDynamic\": true, \"mDynamicFont\": \"$fonts/popfont\" } } ] } ] }");
            Application.ResourcesRoot = root;

            new GameObject("GameManager").AddComponent<GameManager>();
            PlayerLoop.RunFrames(1);
        }

        private static void DropTestFolder()
        {
            Application.Quit();
            PlayerLoop.RunFrames(1);
            Directory.Delete(Application.ResourcesRoot, true);
            Application.ResourcesRoot = null;
        }

        /// <summary>
        /// Opening loads the panel under the UI camera and its art (one reference each); closing
        /// gives the references back and frees the art; reopening loads it again.
        /// </summary>
        [Fact]
        public void APanelOpensClosesAndReopensWithItsArtCounted()
        {
            UseTestFolder();
            try
            {
                LuaPanelManager.Open("testpanel");
                PlayerLoop.RunFrames(8);
                GameObject panel = GameObject.Find("UI Root/Camera/testpanel(Clone)");
                PadBase pad = panel.GetComponent<PadBase>();
                UIAtlas art = pad.allAtlas[0].replacement;
                Assert.Equal("commonatlas", art.name);
                Assert.Equal("commonfont", pad.allFonts[0].replacement.name);
                Assert.Equal(1, LuaPanelManager.Instance.GetAtlas("commonatlas").referenceCount);
                Assert.Equal(1, LuaPanelManager.Instance.GetAtlas("commonfont").referenceCount);

                LuaPanelManager.Close("testpanel");
                PlayerLoop.RunFrames(1);
                Assert.False(panel.activeSelf);
                Assert.Null(pad.allAtlas[0].replacement);
                Assert.Null(pad.allFonts[0].replacement);
                Assert.True(art == null);
                Assert.Equal(0, LuaPanelManager.Instance.GetAtlas("commonatlas").referenceCount);
                Assert.Equal(0, LuaPanelManager.Instance.GetAtlas("commonfont").referenceCount);

                LuaPanelManager.Open("testpanel");
                PlayerLoop.RunFrames(8);
                Assert.True(panel.activeSelf);
                Assert.True(pad.allAtlas[0].replacement != null);
                Assert.True(pad.allFonts[0].replacement != null);
                Assert.Equal(1, LuaPanelManager.Instance.GetAtlas("commonatlas").referenceCount);
                Assert.Equal(1, LuaPanelManager.Instance.GetAtlas("commonfont").referenceCount);
            }
            finally
            {
                DropTestFolder();
            }
        }

        /// <summary>
        /// A panel whose atlas and font are missing from the packages is shown all the same, its
        /// art left as it came.
        /// </summary>
        [Fact]
        public void APanelWhoseArtIsMissingIsShownAllTheSame()
        {
            UseTestFolder();
            try
            {
                LuaPanelManager.Open("lostartpanel");
                PlayerLoop.RunFrames(8);
                PadBase pad = LuaPanelManager.Instance.cachedPanel["lostartpanel"].padBase;
                Assert.True(pad.gameObject.activeSelf);
                Assert.Null(pad.allAtlas[0].replacement);
                Assert.Null(pad.allFonts[0].replacement);
            }
            finally
            {
                DropTestFolder();
            }
        }

        /// <summary>
        /// A pop-up list's dynamic font is taken from the persistent fonts, past a bitmap one kept
        /// there too, and the panel is shown.
        /// </summary>
        [Fact]
        public void APopupListTakesItsFontFromThePersistentFontsBesideABitmapFont()
        {
            UseTestFolder();
            try
            {
                UIFont kept = Resources.Load<UIFont>("texture/persistfont");
                LuaPanelManager.Instance.persistFont.Add(new GameObject("bitmapfont").AddComponent<UIFont>());
                LuaPanelManager.Instance.persistFont.Add(kept);

                LuaPanelManager.Open("poppanel");
                PlayerLoop.RunFrames(8);
                PadBase pad = LuaPanelManager.Instance.cachedPanel["poppanel"].padBase;
                Assert.True(pad.gameObject.activeSelf);
                Assert.Same(kept.dynamicFont, pad.allPopFont[0].poplist.trueTypeFont);
            }
            finally
            {
                DropTestFolder();
            }
        }

        /// <summary>
        /// A server prompt floats in the middle of the screen for two seconds.
        /// </summary>
        [Fact]
        public void AServerPromptFloatsForTwoSeconds()
        {
            using (GameSession s = new GameSession("ui_prompt"))
            {
                s.Server.SendToView(new obretix_wwS_SYSTEM_PROMPT_INFO { PromptInfo = "背包已满" });
                s.RunUntil(() => NGUIHost.Screen().Contains("UI Root/Camera/Tips/PopTip/Text: label \"背包已满\""));

                s.Frames(61);
                Assert.DoesNotContain("背包已满", NGUIHost.Screen());
            }
        }

        /// <summary>
        /// After three hours of play the server's login error puts up the notice, and confirming
        /// it quits the game.
        /// </summary>
        [Fact]
        public void TheForcedLogoutNoticeQuitsOnConfirm()
        {
            using (GameSession s = new GameSession("ui_logout"))
            {
                s.Server.SendToView(new obretix_wwS_LOGIN_ERROR());
                s.RunUntil(() => NGUIHost.Screen().Contains("强制您下线"));

                Assert.True(NGUIHost.Click("UI Root/Camera/Tips/SystemTip/Ok"));
                s.Frames(1);
                Assert.Null(GameManager.Instance);
            }
        }
    }
}
