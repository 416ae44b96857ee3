/*
 * Tests three parts of the game away from login. First, the character-creation scene's components,
 * built by hand with no loaded scene. Second, the HUD's skill range marker in a running
 * GameSession. Third, the settings panel, driven through NGUIHost. Settings tests open the panel
 * with OpenSettings and change a control. They then check both what the control drives and the
 * PlayerPrefs key it writes. Several run two GameSessions in a row on one account to see values
 * come back. They put values back at the end, since PlayerPrefs outlive a session.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The settings panel; a skill's range marker on the HUD; the character-creation scene: the chosen career's environment shows, and its animation event
    /// turns the camera with the scene's rotating parent until the animation ends.
    /// </summary>
    public class MiscJobTests
    {
        [Fact]
        public void CreationSceneShowsTheChosenCareerAndRotatesItsCamera()
        {
            GameObject scene = new GameObject("CharBuild");
            CharBuildSceneBinds binds = scene.AddComponent<CharBuildSceneBinds>();
            GameObject glow1 = new GameObject("glow1");
            GameObject glow2 = new GameObject("glow2");
            // Two environments keyed by career let SetEnvironmet(2) be seen turning one particle
            // on and the other off.
            binds.charEnvironMents = new[]
            {
                new CharEnvironment { Carr = 1, Particle = glow1 },
                new CharEnvironment { Carr = 2, Particle = glow2 },
            };
            Transform animParent = new GameObject("AnimParent").transform;
            Transform rotateParent = new GameObject("RotateParent").transform;
            Transform camera = new GameObject("Camera").transform;
            // The camera starts under animParent, which is where it must return when the animation
            // ends.
            camera.SetParent(animParent);
            // The only rotation entry turns at 30 on y, and the test expects about 30 degrees
            // after 30 frames.
            binds.CameraRotates = new[]
            {
                new CameraRotate { Tag = "2_1", CameraTrans = camera, AnimParent = animParent, AnimInitLocalPos = new Vector3(0, 2, -5), RotateParent = rotateParent, RotateAngleSpeed = new Vector3(0, 30, 0) },
            };
            CharBuilderAnimEvent anim = camera.gameObject.AddComponent<CharBuilderAnimEvent>();
            anim.charbuildBind = binds;
            // CurTag equals the entry's Tag, "2_1", so the event has a matching rotation entry to
            // work on.
            anim.CurTag = "2_1";

            binds.SetEnvironmet(2);
            Assert.True(glow2.activeSelf);
            Assert.False(glow1.activeSelf);

            // The event is called directly with an arbitrary argument, and the camera is expected
            // to move under rotateParent at once.
            anim.StartCameraRotate("any");
            Assert.Same(rotateParent, camera.parent);
            PlayerLoop.RunFrames(30);
            // localEulerAngles reads angles in the 0 to 360 range, so a turn of about 30 degrees
            // reads near 30.
            Assert.InRange(rotateParent.localEulerAngles.y, 29f, 31f);

            // The animation ending (its object switched off) puts the camera back and stops the turn.
            camera.gameObject.SetActive(false);
            Assert.Same(animParent, camera.parent);
            Assert.Equal(new Vector3(0, 2, -5), camera.localPosition);
            PlayerLoop.RunFrames(3);
            // Three more frames leave the angle where it was, which shows the turning stopped with
            // the animation.
            Assert.InRange(rotateParent.localEulerAngles.y, 29f, 31f);

            // Object here is UnityEngine.Object. Its Destroy takes effect at the end of a frame,
            // hence the frame that follows. The camera goes with animParent, its parent.
            foreach (Object root in new Object[] { scene, glow1, glow2, animParent.gameObject, rotateParent.gameObject })
            {
                Object.Destroy(root);
            }
            PlayerLoop.RunFrames(1);
        }

        /// <summary>
        /// The HUD's range marker: the cast-range circle (particle/dayuan_lan) loaded at start
        /// shows around the player at the skill's cast distance while skill button 1 is held, and
        /// hides when it is let go.
        /// </summary>
        [Fact]
        public void ASkillsRangeMarkerShowsAroundThePlayerAndHides()
        {
            using (var s = new GameSession("marker"))
            {
                s.RunUntil(() => PlayController.Instance != null && PlayController.Instance.IsValid());
                Transform marker = null;
                // Copies made by Instantiate get the "(Clone)" suffix. The assignment inside the
                // condition keeps the transform once it is found.
                s.RunUntil(() => (marker = PlayerManager.Instance.transform.Find("dayuan_lan(Clone)")) != null);
                Assert.False(marker.gameObject.activeSelf);

                // Slot 1 gets skill 100201, whose release row (1002) casts at 50 tenths.
                s.RunUntil(() => GUIManager.MainGUIPanel.playerskillusec.skillbutton1.skillId == 100201);
                Assert.True(NGUIHost.Press("UI Root/Camera/Pad_MainGUI/Skills/Btn1", true));
                Assert.True(marker.gameObject.activeSelf);
                // A cast distance of 50 tenths is 5 units, used as the x and z scale with y left
                // at 1.
                Assert.Equal(new Vector3(5, 1, 5), marker.localScale);
                // Equal x positions show the marker is placed on the player.
                Assert.Equal(PlayController.Instance.transform.position.x, marker.position.x);

                Assert.True(NGUIHost.Press("UI Root/Camera/Pad_MainGUI/Skills/Btn1", false));
                Assert.False(marker.gameObject.activeSelf);
            }
        }

        private static Pad_SystemSet OpenSettings(GameSession s)
        {
            Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Entries/SystemSet"));
            s.RunUntil(() => GUIManager._Pad_SystemSet != null && GUIManager._Pad_SystemSet.IsShow());
            // One more frame after the panel shows lets its controls take their values before a
            // test reads them.
            s.Frames(1);
            return GUIManager._Pad_SystemSet;
        }

        [Fact]
        public void TheMusicToggleAndTheVolumeSliderMuteAndSetTheMusicAndAreStored()
        {
            using (var s = new GameSession("settings_audio"))
            {
                Pad_SystemSet pad = OpenSettings(s);
                const string panel = "UI Root/Camera/Pad_SystemSet/PanelSystem/";
                // Reading the toggle first lets the test work from either stored state.
                bool on = pad.music.value;
                Assert.True(NGUIHost.Click(panel + "music"));
                // From on being true, the click gives BlMusicStop true, "music" stored as "false"
                // and musicMuteInt 0. The -1 default shows the key was written.
                Assert.Equal(on, GameManager.audioManager.BlMusicStop);
                Assert.Equal((!on).ToString().ToLower(), PlayerPrefs.GetString("music"));
                Assert.Equal(on ? 0 : 1, PlayerPrefs.GetInt("musicMuteInt", -1));

                // Putting the slider at 1 first makes the 50-pixel drag left end at a known 0.5;
                // the 3 is the decimal precision of the check.
                pad.musicValue.value = 1f;
                Assert.True(NGUIHost.Drag(panel + "musicValue", -50, 0));
                Assert.Equal(0.5f, GameManager.audioManager.MusicVolume, 3);
                Assert.Equal(0.5f, PlayerPrefs.GetFloat("musicVolume", -1f), 3);
                // Settings outlive the session: the music is left as it was found.
                Assert.True(NGUIHost.Click(panel + "music"));
                // The second click turns the toggle back, so BlMusicStop goes back to the opposite
                // of the first check.
                Assert.Equal(!on, GameManager.audioManager.BlMusicStop);
            }
        }

        [Fact]
        public void ARenameCardRenamesTheRoleFromTheSettingsAndAnEmptyNameIsRefused()
        {
            using (var s = new GameSession("settings_name"))
            {
                s.Server.GiveItem(141000);
                // The rename action needs item 141000 in the bag, so the test waits until the
                // server's gift has arrived.
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(141000) > 0);
                OpenSettings(s);
                const string panel = "UI Root/Camera/Pad_SystemSet/PanelPersional/";
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_SystemSet/Tabs/PersonalBtn"));
                Assert.True(NGUIHost.Click(panel + "RenameBtn"));
                // Clicking with the name still empty shows the prompt label and keeps the panel
                // open, which is the refusal the test name speaks of.
                Assert.True(NGUIHost.Click(panel + "ChangeNamePanel/ChangeNameBtn"));
                Assert.Contains("label \"请输入新名字\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Type(panel + "ChangeNamePanel/Name", "Sage"));
                Assert.True(NGUIHost.Click(panel + "ChangeNamePanel/ChangeNameBtn"));
                // Once the name has changed, the settings label and the HUD head both show it and
                // the rename panel has closed.
                s.RunUntil(() => PlayerManager.characterInfo.name == "Sage");
                Assert.Contains(panel + "characterName: label \"Sage\"", NGUIHost.Screen());
                Assert.DoesNotContain(panel + "ChangeNamePanel/", NGUIHost.Screen());
                Assert.Contains("UI Root/Camera/Pad_MainGUI/Head/Name: label \"Sage\"", NGUIHost.Screen());

                Assert.True(NGUIHost.Click(panel + "ReturnLoginBtn"));
                // Returning to login replaces the game screen, so the settings panel must be gone
                // from the listing.
                s.RunUntil(() => NGUIHost.Screen().Contains("UI Root/Camera/LoginPanel/LoginBtn"));
                Assert.DoesNotContain("Pad_SystemSet", NGUIHost.Screen());
            }
        }

        /// <summary>
        /// The idle tab's switches and auto-HP slider are stored as they change, so the panel of a
        /// game started anew shows them again.
        /// </summary>
        [Fact]
        public void AnIdleSettingChangedOnThePanelIsBackAfterARestart()
        {
            const string afk = "UI Root/Camera/Pad_SystemSet/PanelAfk/";
            bool respawn;
            using (var s = new GameSession("settings_afk"))
            {
                Pad_SystemSet pad = OpenSettings(s);
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_SystemSet/Tabs/OffLineBtn"));
                s.Frames(1);
                // The idle switch's value is kept between the two sessions so the second can
                // expect its opposite.
                respawn = pad.autoRespawn.value;
                Assert.True(NGUIHost.Click(afk + "autoRespawn"));
                // Dragging 100 pixels left sets the auto-HP slider to 0, the value the restarted
                // panel must show.
                Assert.True(NGUIHost.Drag(afk + "autoHpValue", -100, 0));
            }
            // A second session on the same account stands for the restart, and its panel reads
            // back what was stored.
            using (var s = new GameSession("settings_afk"))
            {
                Pad_SystemSet pad = OpenSettings(s);
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_SystemSet/Tabs/OffLineBtn"));
                s.Frames(1);
                Assert.Equal(!respawn, pad.autoRespawn.value);
                Assert.Equal(0f, pad.autoHpValue.value);
                // Settings outlive the session: the defaults are left back.
                Assert.True(NGUIHost.Click(afk + "autoRespawn"));
                // Dragging 50 pixels right from 0 gives 0.5, which is stored as the string "0.5".
                Assert.True(NGUIHost.Drag(afk + "autoHpValue", 50, 0));
                Assert.Equal("0.5", PlayerPrefs.GetString("autoHpValue"));
            }
        }

        /// <summary>
        /// "Pick up all" on the settings panel switches its four kinds together and is stored in
        /// PlayerPrefs, so the next login's panel shows it again; so are the system tab's display
        /// level (one of ShowLevel0..3), player count and switches.
        /// </summary>
        [Fact]
        public void ASettingChangedOnThePanelIsBackAtTheNextLogin()
        {
            bool before;
            bool summoner;
            const string system = "UI Root/Camera/Pad_SystemSet/PanelSystem/";
            using (var s = new GameSession("settings"))
            {
                Pad_SystemSet pad = OpenSettings(s);
                // The stored AutoPickAll and the toggle must agree before the click, so the change
                // can be traced from a known start.
                before = PadDataManager._systemSetData.AutoPickAll;
                Assert.Equal(before, pad.autoPickAll.value);
                Assert.Contains("UI Root/Camera/Pad_SystemSet/Tabs/SystemBtn/Label: label \"系统\"", NGUIHost.Screen());
                Assert.Contains(system + "DrawQualityTips: label \"推荐画质：高清\"", NGUIHost.Screen());
                // Clicking ShowLevel1 turns showLevel2 off, so the display levels act as one
                // group, and the choice is stored as "1".
                Assert.True(NGUIHost.Click(system + "ShowLevel1"));
                Assert.False(pad.showLevel2.value);
                Assert.Equal("1", PlayerPrefs.GetString("ShowLevel"));
                // Dragging the player-count slider 100 pixels left makes its label read 5.
                Assert.True(NGUIHost.Drag(system + "ShowPlayerNum", -100, 0));
                Assert.Contains(system + "showPlayerLabel: label \"5\"", NGUIHost.Screen());
                summoner = PadDataManager._systemSetData.HideSummoner;
                Assert.True(NGUIHost.Click(system + "hideSummoner"));

                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_SystemSet/Tabs/OffLineBtn"));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_SystemSet/PanelAfk/autoPickAll"));
                // The single autoPickAll click flips the stone and material switches with it, and
                // the new value is stored as lower-case text.
                Assert.Equal(!before, pad.autoPickStone.value);
                Assert.Equal(!before, pad.autoPickMater.value);
                Assert.Equal((!before).ToString().ToLower(), PlayerPrefs.GetString("autoPickAll"));
                // The revive stone's buy button opens the shop's buy tip for it.
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_SystemSet/PanelAfk/BuyBtn"));
                Assert.Contains("UI Root/Camera/Tips/ShopPad/Name: label \"复活石\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click("UI Root/Camera/Tips/ShopPad/Close"));
            }
            using (var s = new GameSession("settings"))
            {
                Pad_SystemSet pad = OpenSettings(s);
                // The next login's panel must show the flipped pick-up switch, the ShowLevel1
                // choice, the count of 5 and the flipped summoner switch.
                Assert.Equal(!before, PadDataManager._systemSetData.AutoPickAll);
                Assert.Equal(!before, pad.autoPickAll.value);
                Assert.True(pad.showLevel1.value && !pad.showLevel2.value);
                Assert.Contains(system + "showPlayerLabel: label \"5\"", NGUIHost.Screen());
                Assert.Equal(!summoner, pad.hideSummoner.value);
                // The default display level and player count back.
                Assert.True(NGUIHost.Click(system + "ShowLevel2"));
                // ShowLevel2 and a 45-pixel drag right restore the defaults, with the player count
                // stored as "25".
                Assert.True(NGUIHost.Drag(system + "ShowPlayerNum", 45, 0));
                Assert.Equal("25", PlayerPrefs.GetString("ShowPlayerNum"));
            }
        }
    }
}
