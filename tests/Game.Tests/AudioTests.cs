using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Music and sound through GameManager.audioManager, on a data folder of the test's own (its
    /// map table, its PlayerPrefs); sounds and music are blank clips named after their ids.
    /// </summary>
    public class AudioTests : IDisposable
    {
        public AudioTests()
        {
            string root = Path.Combine(Path.GetTempPath(), "audiotests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "config"));
            File.WriteAllBytes(Path.Combine(root, "config", "t_base_map.dat"),
                ConfigTables.Write("t_base_map", "MAP_ID\tMININAME\tSOUND_ID\n1001\tmap_1001\t7001\n1002\tmap_1002\t7002\n"));
            Application.ResourcesRoot = root;
            StartGame();
        }

        public void Dispose()
        {
            Application.Quit();
            PlayerLoop.RunFrames(1);
            Directory.Delete(Application.ResourcesRoot, true);
            Application.ResourcesRoot = null;
        }

        private static void StartGame()
        {
            new GameObject("GameManager").AddComponent<GameManager>();
            PlayerLoop.RunFrames(1);
        }

        private static string MusicPlaying()
        {
            return GameObject.Find("Music").GetComponent<AudioSource>().clip.name;
        }

        /// <summary>
        /// A played source goes back to the cache (switched off) the frame after its blank clip
        /// ends, and the next accepted play takes it out again within one frame.
        /// </summary>
        [Fact]
        public void SoundEffectPlaysOncePerFourTenthsOfASecond()
        {
            GameManager.audioManager.PlayAndCacheSoundWithName("hit");
            PlayerLoop.RunFrames(3);
            Assert.NotNull(GameObject.Find("hit"));
            PlayerLoop.RunFrames(1);
            Assert.Null(GameObject.Find("hit"));

            GameManager.audioManager.PlayAndCacheSoundWithName("hit");
            PlayerLoop.RunFrames(1);
            Assert.Null(GameObject.Find("hit"));

            PlayerLoop.RunFrames(15);
            GameManager.audioManager.PlayAndCacheSoundWithName("hit");
            PlayerLoop.RunFrames(1);
            Assert.NotNull(GameObject.Find("hit"));
        }

        [Fact]
        public void VolumeAndMuteSetInTheSettingsAreBackAfterARestart()
        {
            GameManager.settingController.ControlMusicVolome(0.25f);
            GameManager.settingController.ControlMusic(true);
            GameManager.settingController.ControlSound(true);
            Application.Quit();
            PlayerLoop.RunFrames(1);

            StartGame();

            Assert.Equal(0.25f, GameManager.audioManager.MusicVolume);
            Assert.True(GameManager.audioManager.BlMusicStop);
            Assert.True(GameManager.audioManager.BlSoundStop);
        }
    }

    /// <summary>
    /// The map's music as a player hears it: the entry map's track once it is in, the next map's
    /// after a move there through the activity hall's link (t_base_map SOUND_ID).
    /// </summary>
    public class MapMusicTests
    {
        private static string MusicPlaying()
        {
            GameObject music = GameObject.Find("Music");
            AudioSource source = music == null ? null : music.GetComponent<AudioSource>();
            return source == null || source.clip == null ? null : source.clip.name;
        }

        [Fact]
        public void TheMapsMusicPlaysAndChangesWithTheMap()
        {
            // Music turned off in the saved settings (PlayerPrefs) is on for the test, then as found.
            int musicOn = PlayerPrefs.GetInt("musicMuteInt", 1);
            PlayerPrefs.SetInt("musicMuteInt", 1);
            try
            {
                MapsMusicPlaysAndChanges();
            }
            finally
            {
                PlayerPrefs.SetInt("musicMuteInt", musicOn);
            }
        }

        private static void MapsMusicPlaysAndChanges()
        {
            using (var s = new GameSession("music"))
            {
                s.RunUntil(() => MusicPlaying() == "7001");

                const string pad = "UI Root/Camera/Pad_ActiveNew/";
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App10"));
                s.RunUntil(() => NGUIHost.Screen().Contains(pad + "Content/Grid/01/Bg: texture \"active_6\", listener"));
                Assert.True(NGUIHost.Click(pad + "Content/Grid/01/Bg"));
                Assert.True(NGUIHost.Click(pad + "Content/Info/JinRu"));
                s.RunUntil(() => MapManager.Instance.currentId == 1002);
                s.RunUntil(() => MusicPlaying() == "7002");
            }
        }
    }
}
