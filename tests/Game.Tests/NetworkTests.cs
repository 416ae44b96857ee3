using System;
using System.Threading;
using Com.Message;
using Xunit;

namespace Game.Tests
{
    public class NetworkTests : IDisposable
    {
        private readonly GameServer.Server server = new GameServer.Server(0);

        public NetworkTests()
        {
            server.Start();
            GameData.ServerIp = "127.0.0.1";
            GameData.ServerPort = server.Port;
            Assert.True(NetworkManager.ClientHandle.Connect());
        }

        public void Dispose()
        {
            server.Stop();
        }

        /// <summary>
        /// Runs the client's frames until a frame with this id is queued; other frames are passed.
        /// </summary>
        private static MsgProcesser WaitFor(int id)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(5);
            while (DateTime.UtcNow < end)
            {
                NetworkManager.ClientHandle.Update();
                MsgProcesser msg = NetworkManager.ClientHandle.NextMessage();
                if (msg != null && msg.id == id)
                {
                    return msg;
                }
                if (msg == null)
                {
                    Thread.Sleep(10);
                }
            }
            throw new TimeoutException("no frame " + id);
        }

        [Fact]
        public void HeartbeatGoesOutFramedAndEncryptedAndItsReplyIsQueued()
        {
            CServicesCommon.SendHeartbeat();

            obretix_wwS_HEARTBEAT_CHECK reply = obretix_wwS_HEARTBEAT_CHECK.Parser.ParseFrom(WaitFor(4022).data);
            Assert.InRange(reply.ServerTime, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() - 5000, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
        }

        [Fact]
        public void DroppedConnectionReconnectsAndSendsTheReconnectionRequest()
        {
            CServicesLogin.SendUserLoginNew("tester", 0, "", "local");
            CServicesLogin.SendSelectGender(1, "Hero", 1);
            int playerId = obretix_wwS_SELECT_GENDER.Parser.ParseFrom(WaitFor(1004).data).obretix_wwRoleMsg.PlayerID;
            CServicesLogin.SendUserRequestDataNew(playerId);
            WaitFor(1039);

            server.Stop();
            server.Start();

            WaitFor(1034);
            Assert.True(NetworkManager.ClientHandle.IsReConencting);
        }
    }
}
