// Stand-in for the game's server: the requests whose reply is not S_<same> (the rebate hall's daily box, the tower's next floor and retry), the battle map an instance or tower floor puts the player on, and a battle's end (FinishInstance).
using System;
using System.Collections.Generic;
using System.Linq;
using com.game.data.bean;
using Com.Message;
using Google.Protobuf;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>
        /// The rebate hall's box flags by player (UpdateTehuiBoxState: bits 6-8 the bought boxes,
        /// bit 9 today's free box taken).
        /// </summary>
        private readonly Dictionary<int, int> _boxFlags = new Dictionary<int, int>();
        private const int DailyBoxTaken = 1 << 9;

        /// <summary>
        /// The battle type (BattleType) each player is in: 2 an instance, 4 the tower; none on the
        /// open world.
        /// </summary>
        private readonly Dictionary<int, int> _battles = new Dictionary<int, int>();
        private const int SingleInstance = 2;
        private const int Tower = 4;
        /// <summary>
        /// A battle monster's fighter id: this, the player's id, "_" and its wave.
        /// </summary>
        private const string BattleMonster = "battle";

        /// <summary>
        /// The instance (0 the tower) each player in a battle entered, and when (server ms).
        /// </summary>
        private readonly Dictionary<int, KeyValuePair<int, long>> _battleEntries = new Dictionary<int, KeyValuePair<int, long>>();

        /// <summary>
        /// S_EXCEPTION_MSG codes (t_base_error_code): an instance kind without entries left today,
        /// the tower's next floor past its top (t_base_jct's last row).
        /// </summary>
        private const int NoEntriesLeft = 2101;
        private const int TowerTop = 2102;

        private void AddRoutes()
        {
            Route<obretix_wwC_REBATE_HALL_RECEIVE_GIFT>((client, data) =>
            {
                int flag;
                _boxFlags.TryGetValue(client.role.PlayerID, out flag);
                _boxFlags[client.role.PlayerID] = flag | DailyBoxTaken;
                Send(client, new obretix_wwS_REBATE_HALL_THLB_FLAG { Flag = flag | DailyBoxTaken });
            });
            Route<obretix_wwC_ENTER_INSTANCE>((client, data) =>
            {
                obretix_wwPlayerInsTimesMsg times = EntriesOf(State(client.role.PlayerID).activities, obretix_wwC_ENTER_INSTANCE.Parser.ParseFrom(data).InstanceID);
                if (times == null || times.Times <= 0)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = NoEntriesLeft });
                    return;
                }
                obretix_wwS_ENTER_INSTANCE reply = (obretix_wwS_ENTER_INSTANCE)Answer(client, typeof(obretix_wwC_ENTER_INSTANCE), typeof(obretix_wwS_ENTER_INSTANCE), data);
                EnterBattle(client, SingleInstance, reply.InstanceID);
                SendInstanceTimes(client, reply.InstanceID);
            });
            Route<obretix_wwC_QUIT_MAP>((client, data) =>
            {
                _battles.Remove(client.role.PlayerID);
                // The battle's monster or the boss hunt's boss left on the map leaves the view of those who have it.
                foreach (Client other in _clients.Values.Where(c => c.role != null))
                {
                    Dictionary<string, obretix_wwMonsterDataMsg> monsters = ViewMonsters.GetOrCreateValue(State(other.role.PlayerID));
                    foreach (string monster in monsters.Keys.Where(id => id.StartsWith(BattleMonster + client.role.PlayerID + "_") || id == "jhpd" + client.role.PlayerID).ToList())
                    {
                        monsters.Remove(monster);
                        Send(other, new obretix_wwS_SOME_BODY_LEAVE_VIEM { FighterID = monster });
                    }
                }
                LeaveEvents(client.role.PlayerID);
                // The world map is entered first, as a transfer enters a map: its view comes before
                // S_QUIT_MAP starts the client's map change, during which a view is dropped.
                EnterMap(client, new obretix_wwC_ENTER_MAP { MapID = State(client.role.PlayerID).activities.worldMapId });
                Answer(client, typeof(obretix_wwC_QUIT_MAP), typeof(obretix_wwS_QUIT_MAP), data);
            });
            // The floor above the last one cleared, or the same floor again after a loss.
            Route<obretix_wwC_ENTER_JCT>((client, data) => EnterFloor(client));
            Route<obretix_wwC_ENTER_NEXT_JCT>((client, data) => EnterFloor(client));
            Route<obretix_wwC_GOON_CHALLENGE>((client, data) => EnterFloor(client));
        }

        private void Route<T>(Action<Client, byte[]> answer) where T : IMessage
        {
            _requests[NetworkManager.MessageIds[typeof(T).Name]] = answer;
        }

        /// <summary>
        /// The player is put on the battle's map (the world map: the instances' MAP_ID) with its
        /// battle type, which tells the client how to end it, and the battle's first monster.
        /// </summary>
        private void EnterBattle(Client client, int battleType, int instanceId)
        {
            _battles[client.role.PlayerID] = battleType;
            _battleEntries[client.role.PlayerID] = new KeyValuePair<int, long>(instanceId, Now());
            _kills.Remove(client.role.PlayerID);
            Send(client, new obretix_wwS_ENTER_MAP { MapID = _data.mapId, Line = _data.line, PosX = _data.posX, PosY = _data.posY, InstanceID = instanceId, BattleType = battleType });
            SpawnBattleMonster(client, 0);
        }

        /// <summary>
        /// A battle's monster (an instance's wave, a tower floor's): of the map's monsters' kind,
        /// 50 server units east of the entry.
        /// </summary>
        private void SpawnBattleMonster(Client client, int wave)
        {
            obretix_wwMonsterDataMsg kind = Belongings<obretix_wwMonsterDataMsg>("aroundMonsters")[0];
            SpawnMonster(BattleMonster + client.role.PlayerID + "_" + wave, kind.MonsterID, _data.posX + 50, _data.posY, kind.Hp);
        }

        /// <summary>
        /// The floor past the table's last is refused (TowerTop).
        /// </summary>
        private void EnterFloor(Client client)
        {
            ActivityState a = State(client.role.PlayerID).activities;
            Tables();
            if (!LoadConfigManager.JctContainer.dict.ContainsKey((a.jctFinished + 1).ToString()))
            {
                Send(client, new obretix_wwS_EXCEPTION_MSG { Code = TowerTop });
                return;
            }
            a.jctId = a.jctFinished + 1;
            obretix_wwS_ENTER_JCT reply = new obretix_wwS_ENTER_JCT();
            EnterJct(a, reply);
            Send(client, reply);
            EnterBattle(client, Tower, 0);
        }

        /// <summary>
        /// Ends the battle every player in one is in (a test's own call).
        /// </summary>
        public void FinishInstance(bool win)
        {
            lock (_clients)
            {
                foreach (Client client in _clients.Values.Where(c => c.role != null && _battles.ContainsKey(c.role.PlayerID)).ToList())
                {
                    EndBattle(client, win);
                }
            }
        }

        /// <summary>
        /// The player's battle ends (won when its monsters are killed, Instances.cs): a win clears
        /// the tower floor and reports the time since the entry, the stars (one for each of the
        /// instance's VAL_DATA time limits met) and the gains, which the role is given: an
        /// instance's BASE_REWARD_INFO "exp,gold" and ITEM_REWARD_INFO, a tower floor's DROP_INFO.
        /// A loss reports no stars.
        /// </summary>
        private void EndBattle(Client client, bool win)
        {
            Tables();
            int battleType = _battles[client.role.PlayerID];
            _battles.Remove(client.role.PlayerID);
            PlayerState state = State(client.role.PlayerID);
            KeyValuePair<int, long> entry = _battleEntries[client.role.PlayerID];
            int seconds = (int)((Now() - entry.Value) / 1000);
            obretix_wwBattleResultMsg result = new obretix_wwBattleResultMsg { IsWin = win ? 1 : 0, CostTime = seconds };
            T_base_instance row;
            string items = string.Empty;
            if (battleType == Tower)
            {
                if (win)
                {
                    state.activities.jctFinished = Math.Max(state.activities.jctFinished, state.activities.jctId);
                    items = LoadConfigManager.JctContainer.dict[state.activities.jctId.ToString()].DROP_INFO;
                    result.Valuation = 3;
                }
            }
            else if (win && LoadConfigManager.InstanceContainer.dict.TryGetValue(entry.Key.ToString(), out row))
            {
                result.Valuation = row.VAL_DATA.Split(',').Count(limit => limit.Length > 0 && seconds <= int.Parse(limit));
                string[] gains = (row.BASE_REWARD_INFO ?? string.Empty).Split(',');
                result.GetExp = gains.Length > 1 ? int.Parse(gains[0]) : 0;
                result.GetMoney = gains.Length > 1 ? int.Parse(gains[1]) : 0;
                items = row.ITEM_REWARD_INFO;
                Give(client, state, 1, result.GetMoney);
                GiveExp(client, state, result.GetExp);
            }
            // The items go into the bag; the end panel does not list them (ItemList): its
            // item template (Pad_MainGUI CopyEnd/Item) has no icon or count to show them.
            GiveReward(client, state, items);
            Send(client, new obretix_wwS_BATTLE_RESULT { ResultMsg = result });
        }
    }
}
