// Stand-in for the game's server: the boss hub's requests (bosses' dead times, the current lucky boss, the last auctions' sales), and the entries left after an instance entry.
using Com.Message;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>
        /// The lucky boss every player is shown (a scene monster id of t_base_scene_monster).
        /// </summary>
        public int LuckBossId = 3001;

        /// <summary>
        /// Dead time (server seconds) by scene monster id; a boss not listed is up.
        /// </summary>
        public readonly System.Collections.Generic.Dictionary<int, int> BossDeadTimes = new System.Collections.Generic.Dictionary<int, int>();

        /// <summary>
        /// An instance entered has used one of its kind's entries: the kind's entries left go out as S_SYN_INS_TIMES (the boss hub's personal boss times).
        /// </summary>
        private void SendInstanceTimes(Client client, int instanceId)
        {
            obretix_wwPlayerInsTimesMsg times = EntriesOf(State(client.role.PlayerID).activities, instanceId);
            if (times != null)
            {
                Send(client, new obretix_wwS_SYN_INS_TIMES { PitMsg = times.Clone() });
            }
        }

        private void AddBossRequests()
        {
            _requests[NetworkManager.MessageIds["obretix_wwC_MONSTER_DEAD_TIME"]] = (client, data) =>
            {
                obretix_wwjjdg_wwS_MONSTER_DEAD_TIME reply = new obretix_wwjjdg_wwS_MONSTER_DEAD_TIME();
                foreach (var dead in BossDeadTimes)
                {
                    reply.BossDeadTimeList.Add(new obretix_wwBossDeadTimeMsg { SceneMonsterID = dead.Key, DeadTime = dead.Value });
                }
                Send(client, reply);
            };
            _requests[NetworkManager.MessageIds["obretix_wwC_GET_LUCK_BOSS"]] = (client, data) =>
            {
                Send(client, new obretix_wwS_GET_LUCK_BOSS { SceneMonsterID = LuckBossId });
            };
            // The lots sold at the last auctions' ends (Shop.cs).
            _requests[NetworkManager.MessageIds["obretix_wwC_AUCTION_GET_LAST15"]] = (client, data) =>
            {
                obretix_wwS_AUCTION_GET_LAST15 reply = new obretix_wwS_AUCTION_GET_LAST15();
                reply.Logs.AddRange(_auctionLog);
                Send(client, reply);
            };
        }
    }
}
