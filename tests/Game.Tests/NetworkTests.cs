using System;
using Com.Message;
using Google.Protobuf;
using NetSocket;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The network layer (#8) under the logged-in game: requests go out through
    /// NetworkManager.ClientHandle, replies come back through its per-frame dispatch.
    /// </summary>
    public class NetworkTests
    {
        private static bool ServerTimeIsNow()
        {
            return Math.Abs(Connection.cur_server_tm - DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()) < 5000;
        }

        [Fact]
        public void TheHeartbeatReplySetsTheServerTime()
        {
            using (GameSession s = new GameSession())
            {
                APP.Instance.timer.SetServerTime(0);
                s.Frames(1);
                Assert.False(ServerTimeIsNow());

                CServicesCommon.SendHeartbeat();
                s.RunUntil(ServerTimeIsNow);
            }
        }

        [Fact]
        public void AReplyWithNoHandlerIsSkippedAndTheNextFrameIsStillDispatched()
        {
            using (GameSession s = new GameSession())
            {
                APP.Instance.timer.SetServerTime(0);
                // 4202 (S_BATTLE_ANALYSIS) has no handler registered in MessageHandler.
                NetworkManager.ClientHandle.Send(new obretix_wwC_BATTLE_ANALYSIS());
                CServicesCommon.SendHeartbeat();
                s.RunUntil(ServerTimeIsNow);
            }
        }

        [Fact]
        public void TheTaskUpdateAndAntiAddictionRepliesReachTheirHandlers()
        {
            // Both handlers only decode the reply (their action is empty).
            Assert.NotNull(MessageHandler.Handler(new obretix_wwS_UPDATE_PLAYER_TASK().ToByteArray(), 5001));
            Assert.NotNull(MessageHandler.Handler(new obretix_wwS_REGISTER_PREVENT_INDULGE().ToByteArray(), 4102));
        }

        [Fact]
        public void ADroppedConnectionReconnectsAndSendsTheReconnectionRequest()
        {
            using (GameSession s = new GameSession())
            {
                s.Server.Stop();
                s.Server.Start();
                s.RunUntil(() => NetworkManager.ClientHandle.IsReConencting);
                // The reconnection reply (SReConnectionHandler) clears the flag.
                s.RunUntil(() => !NetworkManager.ClientHandle.IsReConencting, 10);
            }
        }
    }
}
