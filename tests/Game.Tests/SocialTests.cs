using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Friend chat history on disk: ChatDataSaver writes it under persistentDataPath (a data folder
    /// of the test's own) and the social holder reads it back by "ownCid_otherCid".
    /// </summary>
    public class SocialTests : IDisposable
    {
        public SocialTests()
        {
            Application.ResourcesRoot = Path.Combine(Path.GetTempPath(), "socialtests-" + Guid.NewGuid().ToString("N"));
        }

        public void Dispose()
        {
            if (Directory.Exists(Application.ResourcesRoot))
            {
                Directory.Delete(Application.ResourcesRoot, true);
            }
            Application.ResourcesRoot = null;
        }

        private static string HistoryFile(string key)
        {
            return Path.Combine(Application.persistentDataPath, "assetbundles_android", key + ".dat");
        }

        [Fact]
        public void AHistoryFileThatIsNotChatXmlStartsAfresh()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(HistoryFile("1001_2002")));
            File.WriteAllText(HistoryFile("1001_2002"), "not xml");

            new ChatDataSaver().Save("1001_2002", new TalkData { isMyTalk = true, time = 5, content = "again" });

            SaveChatData history = new Pad_SocialData().GetChatData("1001_2002");
            Assert.Single(history.talkList);
            Assert.Equal("again", history.talkList[0].content);
        }
    }
}
