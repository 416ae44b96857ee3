using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The character features of issue #18 through their senders, the replies' handlers and the
    /// holders, against the server stand-in.
    /// </summary>
    public class FeatureJobTests
    {
        [Fact]
        public void ATitleIsPutOnAndDown()
        {
            using (var s = new GameSession("feature1"))
            {
                CServicesPlayer.SendGetTitleData();
                s.RunUntil(() => PadDataManager._roleInfoData.TitleDic.ContainsKey(1001));
                CServicesPlayer.SendPutOnTitle(1001);
                s.RunUntil(() => PadDataManager._roleInfoData.TitleDic[1001].isTakeOn);
                CServicesPlayer.SendPutDownTitle(1001);
                s.RunUntil(() => !PadDataManager._roleInfoData.TitleDic[1001].isTakeOn);
            }
        }

        [Fact]
        public void TheCharacterIsRenamed()
        {
            using (var s = new GameSession("feature2"))
            {
                CServicesPlayer.SendChangeRoleName("Knight");
                s.RunUntil(() => PlayerManager.characterInfo.name == "Knight");
                Assert.Equal("Knight", GUIManager.MainGUIPanel.Lable_Name.text);
            }
        }

        [Fact]
        public void RuinsDiceThrowsAreBought()
        {
            using (var s = new GameSession("feature3"))
            {
                CServicesXxyj.SendDiamondBuy(1, 2);
                s.RunUntil(() => PadDataManager._RuinsData._times == 2);
            }
        }
    }
}
