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
        public void FriendChatIsSavedAndLoadedBack()
        {
            ChatDataSaver saver = new ChatDataSaver();
            saver.Save("1001_2002", new TalkData { isMyTalk = true, time = 100, content = "你好" });
            saver.Save("1001_2002", new TalkData { isMyTalk = false, time = 160, content = "hi <b>&" });

            Pad_SocialData social = new Pad_SocialData();
            SaveChatData history = social.GetChatData("1001_2002");
            Assert.Equal(2, history.talkList.Count);
            Assert.True(history.talkList[0].isMyTalk);
            Assert.Equal("你好", history.talkList[0].content);
            Assert.False(history.talkList[1].isMyTalk);
            Assert.Equal(160, history.talkList[1].time);
            Assert.Equal("hi <b>&", history.talkList[1].content);
            Assert.Empty(social.GetChatData("1001_2003").talkList);

            social.DeleteChatData("1001_2002");
            Assert.False(File.Exists(HistoryFile("1001_2002")));
            Assert.Empty(social.GetChatData("1001_2002").talkList);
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
