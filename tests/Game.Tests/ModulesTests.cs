using Xunit;

namespace Game.Tests
{
    public class ModulesTests
    {
        [Fact]
        public void SdkLoginIsAnsweredOnlyWhenTheSdkReportsIt()
        {
            string succeeded = null;
            string failed = null;
            PlatformSdkConnector connector = PlatformSdkManager.Instance.Connector;

            // The Android connector asks its Java side, which is absent here: no answer comes.
            connector.Login(text => succeeded = text, text => failed = text);
            Assert.Null(succeeded);
            Assert.Null(failed);

            PlatformSdkManager.Instance.OnLoginSuccess("uid=7");
            Assert.Equal("uid=7", succeeded);
            Assert.Null(failed);

            // A login answers once.
            PlatformSdkManager.Instance.OnLoginSuccess("uid=8");
            Assert.Equal("uid=7", succeeded);
        }
    }
}
