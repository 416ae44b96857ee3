// Stand-in for the Unity engine (UnityEngine.Application): Quit ends the frame loop; paths point under the repo's resources/.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        internal static bool quitRequested;
        static string resourcesRoot;

        // The folder the data paths live in: the GAME_RESOURCES environment variable if set, else
        // resources/ beside Game.sln found upward from the program's folder. A host or test may set it.
        public static string ResourcesRoot
        {
            get
            {
                if (resourcesRoot == null) resourcesRoot = Environment.GetEnvironmentVariable("GAME_RESOURCES") ?? FindRepoResources();
                return resourcesRoot;
            }
            set { resourcesRoot = value; }
        }

        static string FindRepoResources()
        {
            for (DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
            {
                if (File.Exists(Path.Combine(d.FullName, "Game.sln"))) return Path.Combine(d.FullName, "resources");
            }
            return Path.Combine(Directory.GetCurrentDirectory(), "resources");
        }

        public static string streamingAssetsPath { get { return Path.Combine(ResourcesRoot, "StreamingAssets"); } }
        public static string persistentDataPath { get { return Path.Combine(ResourcesRoot, "PersistentData"); } }

        public static bool isMobilePlatform { get { return false; } }
        public static bool isConsolePlatform { get { return false; } }

        public static void Quit() { quitRequested = true; }

        public static void OpenURL(string url) { Debug.Log("OpenURL: " + url); }

        public static void CaptureScreenshot(string filename) { }
    }
}
