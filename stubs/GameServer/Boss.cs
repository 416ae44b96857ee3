// Stand-in for the game's server: the boss hub's requests (bosses' dead times, the current lucky boss, the personal boss's sweep, the last auctions' sales), the hub's bosses on their maps (a kill records the dead time; a transfer to a boss, type 7), and the entries left after an instance entry.
using System;
using System.Linq;
using Com.Message;
using com.game.data.bean;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>
        /// The lucky boss every player is shown (a scene monster id of t_base_scene_monster): a
        /// test's choice, else (0) the first wild boss (BOSS_SHOW_TYPE 3) that is up.
        /// </summary>
        public int LuckBossId;

        /// <summary>
        /// Dead time (server seconds) by scene monster id, recorded by a kill; a boss not listed,
        /// or whose RELIVE_TIME has passed since, is up.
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
                obretix_wwS_MONSTER_DEAD_TIME reply = new obretix_wwS_MONSTER_DEAD_TIME();
                foreach (var dead in BossDeadTimes)
                {
                    reply.BossDeadTimeList.Add(new obretix_wwBossDeadTimeMsg { SceneMonsterID = dead.Key, DeadTime = dead.Value });
                }
                Send(client, reply);
            };
            _requests[NetworkManager.MessageIds["obretix_wwC_GET_LUCK_BOSS"]] = (client, data) =>
            {
                Tables();
                T_base_scene_monster[] wild = LoadConfigManager.SceneMonsterContainer.list.Where(r => r.BOSS_SHOW_TYPE == WildBoss).ToArray();
                Send(client, new obretix_wwS_GET_LUCK_BOSS { SceneMonsterID = LuckBossId != 0 ? LuckBossId : (wild.FirstOrDefault(BossUp) ?? wild[0]).SCENE_MONSTER_ID });
            };
            // A personal boss swept (the hub's VIP sweep) uses times entries of its instance's kind and
            // gives times what a win gives (BASE_REWARD_INFO "exp,gold", ITEM_REWARD_INFO), named in the
            // answer (its first item), on which the hub redraws the entries left; short of entries it is
            // refused (NoEntriesLeft).
            Route<obretix_wwC_INSTANCE_SWEEP>((client, data) =>
            {
                obretix_wwC_INSTANCE_SWEEP request = obretix_wwC_INSTANCE_SWEEP.Parser.ParseFrom(data);
                PlayerState state = State(client.role.PlayerID);
                obretix_wwPlayerInsTimesMsg times = EntriesOf(state.activities, request.InstanceID);
                int n = Math.Max(request.Times, 1);
                T_base_instance row;
                Tables();
                if (times == null || times.Times < n || !LoadConfigManager.InstanceContainer.dict.TryGetValue(request.InstanceID.ToString(), out row))
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = NoEntriesLeft });
                    return;
                }
                times.Times -= n;
                string[] gains = row.BASE_REWARD_INFO.Split(','), item = row.ITEM_REWARD_INFO.Split(';')[0].Split(',');
                obretix_wwS_INSTANCE_SWEEP reply = new obretix_wwS_INSTANCE_SWEEP { InstanceID = request.InstanceID, GetExp = int.Parse(gains[0]) * n, GetMoney = int.Parse(gains[1]) * n, GetItemID = int.Parse(item[1]), GetItemNum = (item.Length > 2 ? int.Parse(item[2]) : 1) * n };
                Give(client, state, 1, reply.GetMoney);
                GiveExp(client, state, reply.GetExp);
                GiveReward(client, state, row.ITEM_REWARD_INFO, n);
                SendInstanceTimes(client, request.InstanceID);
                Send(client, reply);
            });
            // The lots sold at the last auctions' ends (Shop.cs).
            _requests[NetworkManager.MessageIds["obretix_wwC_AUCTION_GET_LAST15"]] = (client, data) =>
            {
                obretix_wwS_AUCTION_GET_LAST15 reply = new obretix_wwS_AUCTION_GET_LAST15();
                reply.Logs.AddRange(_auctionLog);
                Send(client, reply);
            };
        }

        /// <summary>
        /// The hub's bosses that stand on a map (BOSS_SHOW_TYPE 1 world, 3 wild); a boss's fighter
        /// id is BossFighter and its scene monster id.
        /// </summary>
        private const int WorldBoss = 1;
        private const int WildBoss = 3;
        private const string BossFighter = "boss";

        /// <summary>
        /// A killed boss is back RELIVE_TIME after its dead time; a world boss at the first of its
        /// REFRESH_TIME times of day ("hour,minute;…", local time, as the hub counts) after it.
        /// </summary>
        private bool BossUp(T_base_scene_monster row)
        {
            int dead;
            if (!BossDeadTimes.TryGetValue(row.SCENE_MONSTER_ID, out dead))
            {
                return true;
            }
            DateTime died = DateTimeOffset.FromUnixTimeSeconds(dead).LocalDateTime;
            DateTime back = row.BOSS_SHOW_TYPE != WorldBoss ? died.AddSeconds(row.RELIVE_TIME / 1000)
                : row.REFRESH_TIME.Split(';').Select(t => t.Split(',')).Select(t => died.Date.AddHours(int.Parse(t[0])).AddMinutes(int.Parse(t[1]))).Select(t => t > died ? t : t.AddDays(1)).Min();
            return DateTimeOffset.FromUnixTimeMilliseconds(Now()).LocalDateTime >= back;
        }

        /// <summary>
        /// The bosses up on the map the player enters come into its view (at their POS, full HP),
        /// with the map's other monsters (EnterView's around).
        /// </summary>
        private void ShowBosses(Client client, int mapId, obretix_wwS_SYN_AROUND_DATA around)
        {
            Tables();
            foreach (T_base_scene_monster row in LoadConfigManager.SceneMonsterContainer.list.Where(r => r.SCENE_ID == mapId && (r.BOSS_SHOW_TYPE == WorldBoss || r.BOSS_SHOW_TYPE == WildBoss) && BossUp(r)))
            {
                string[] pos = row.POS.Split(',');
                int hp = LoadConfigManager.MonsterContainer.dict[row.MONSTER_ID.ToString()].HP;
                obretix_wwMonsterDataMsg boss = new obretix_wwMonsterDataMsg { FighterID = BossFighter + row.SCENE_MONSTER_ID, MonsterID = row.MONSTER_ID, ObjectID = row.SCENE_MONSTER_ID, PosX = int.Parse(pos[0]), PosY = int.Parse(pos[1]), Hp = hp };
                ViewMonsters.GetOrCreateValue(State(client.role.PlayerID))[boss.FighterID] = boss.Clone();
                around.MonsterList.Add(boss);
            }
        }

        /// <summary>
        /// A hub boss killed is dead from now (its dead time recorded).
        /// </summary>
        private void BossKilled(string fighterId)
        {
            int sceneMonsterId;
            if (fighterId.StartsWith(BossFighter) && int.TryParse(fighterId.Substring(BossFighter.Length), out sceneMonsterId))
            {
                BossDeadTimes[sceneMonsterId] = (int)(Now() / 1000);
            }
        }

        /// <summary>
        /// A transfer to a boss (type 7, by scene monster id) enters the boss's map (SCENE_ID) at
        /// its POS; the bosses there come into view.
        /// </summary>
        private void TransferToBoss(Client client, int sceneMonsterId)
        {
            Tables();
            T_base_scene_monster row;
            if (!LoadConfigManager.SceneMonsterContainer.dict.TryGetValue(sceneMonsterId.ToString(), out row))
            {
                return;
            }
            string[] pos = row.POS.Split(',');
            Send(client, new obretix_wwS_ENTER_MAP { MapID = row.SCENE_ID, Line = _data.line, PosX = int.Parse(pos[0]), PosY = int.Parse(pos[1]), BattleType = _data.battleType });
            EnterView(client, row.SCENE_ID);
        }
    }
}
