// Stand-in for the game's server: the daily events' floors (ZLDT, HLDZ: next floor, bought time), the boss hunt (JHPD: its boss, hp and exp pushes, its end), the treasure box (QZBG), the kills counted in an instance, on the ZLDT floors and the practice ground, the daily events' end (EndEvents, the martial contest's reward), and the tower's ranking.
using System.Collections.Generic;
using com.game.data.bean;
using Com.Message;
using Google.Protobuf;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>
        /// The ZLDT floor each player is on and its end (server seconds).
        /// </summary>
        private class EventFloor
        {
            public int id;
            public int endTime;
        }

        private readonly Dictionary<int, EventFloor> _zldt = new Dictionary<int, EventFloor>();

        /// <summary>
        /// The HLDZ floor each player is on.
        /// </summary>
        private readonly Dictionary<int, int> _hldz = new Dictionary<int, int>();

        /// <summary>
        /// Seconds one ZLDT time purchase adds.
        /// </summary>
        private const int ZldtBoughtSeconds = 300;

        /// <summary>
        /// Monsters killed in the instance, ZLDT floors or practice ground each player is in.
        /// </summary>
        private readonly Dictionary<int, int> _kills = new Dictionary<int, int>();

        /// <summary>
        /// The boss hunt's boss (t_base_monster row, hp) by player, put 50 server units east of
        /// the map's entry point; it appears unhurt (its row's HP, the client's bar maximum).
        /// </summary>
        private readonly Dictionary<int, string> _jhpdBoss = new Dictionary<int, string>();
        private const int JhpdMonster = 2003;
        private const int JhpdHp = 200;

        /// <summary>
        /// The message that ends the daily event each player is in (EndEvents), and the exp a
        /// practice ground kill gives.
        /// </summary>
        private readonly Dictionary<int, IMessage> _eventOver = new Dictionary<int, IMessage>();
        private const int XlzdKillExp = 10;

        /// <summary>
        /// The martial contest's t_base_daily_activity TYPE (its battle type): a win gives that row's
        /// REWARD_INFO.
        /// </summary>
        private const int WlxzActivity = 9;

        /// <summary>
        /// The treasure box event's box, 50 server units west of the map's entry point: it gives
        /// QzbgBoxValue of money (type 1, given to the role) and is back a minute after it is opened.
        /// </summary>
        private readonly Dictionary<int, obretix_wwQzbgBoxMsg> _qzbgBox = new Dictionary<int, obretix_wwQzbgBoxMsg>();
        private const int QzbgBoxValue = 50;
        private const long QzbgBoxMillis = 60 * 1000;

        /// <summary>
        /// S_EXCEPTION_MSG code (t_base_error_code) of a tower floor's gift asked before the floor
        /// is cleared; one taken already is refused with BoxTaken.
        /// </summary>
        private const int NoFloorGift = 3438;

        private void AddInstanceRequests()
        {
            // A cleared tower floor's gift is taken once: it gives the floor's DROP_INFO.
            On<obretix_wwC_GET_HOLD_REWARD>((client, state, request) =>
            {
                if (request.JctID > state.activities.jctFinished || state.activities.jctGifts.Contains(request.JctID))
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = request.JctID > state.activities.jctFinished ? NoFloorGift : BoxTaken });
                    return;
                }
                Tables();
                state.activities.jctGifts.Add(request.JctID);
                GiveReward(client, state, LoadConfigManager.JctContainer.dict[request.JctID.ToString()].DROP_INFO);
                Send(client, new obretix_wwS_GET_HOLD_REWARD { Type = request.Type, JctID = request.JctID, IsSucc = 1 });
            });
            Route<obretix_wwC_ENTER_ZLDT>((client, data) =>
            {
                obretix_wwS_ENTER_ZLDT reply = (obretix_wwS_ENTER_ZLDT)Answer(client, typeof(obretix_wwC_ENTER_ZLDT), typeof(obretix_wwS_ENTER_ZLDT), data);
                _zldt[client.role.PlayerID] = new EventFloor { id = reply.ZldtID, endTime = reply.EndTime };
                _kills.Remove(client.role.PlayerID);
            });
            Route<obretix_wwC_ENTER_NEXT_ZLDT>((client, data) =>
            {
                EventFloor floor;
                if (_zldt.TryGetValue(client.role.PlayerID, out floor))
                {
                    floor.id++;
                    floor.endTime = (int)(EventEnd() / 1000);
                    Send(client, new obretix_wwS_ENTER_ZLDT { ZldtID = floor.id, EndTime = floor.endTime });
                }
            });
            Route<obretix_wwC_ZLDT_BUY_TIME>((client, data) =>
            {
                EventFloor floor;
                if (_zldt.TryGetValue(client.role.PlayerID, out floor))
                {
                    floor.endTime += ZldtBoughtSeconds;
                    Send(client, new obretix_wwS_ZLDT_BUY_TIME { ZldtID = floor.id, EndTime = floor.endTime });
                }
            });
            Route<obretix_wwC_ENTER_HLDZ>((client, data) =>
            {
                obretix_wwS_ENTER_HLDZ reply = (obretix_wwS_ENTER_HLDZ)Answer(client, typeof(obretix_wwC_ENTER_HLDZ), typeof(obretix_wwS_ENTER_HLDZ), data);
                _hldz[client.role.PlayerID] = reply.Floor;
                _eventOver[client.role.PlayerID] = new obretix_wwS_HLDZ_ACT_OVER();
            });
            Route<obretix_wwC_ENTER_NEXT_HLDZ>((client, data) =>
            {
                int floor;
                if (_hldz.TryGetValue(client.role.PlayerID, out floor))
                {
                    _hldz[client.role.PlayerID] = ++floor;
                    Send(client, new obretix_wwS_ENTER_HLDZ { EndTime = EventEnd(), Floor = floor });
                }
            });
            Route<obretix_wwC_ENTER_QZBG>((client, data) =>
            {
                obretix_wwQzbgBoxMsg box = new obretix_wwQzbgBoxMsg { Type = 1, FighterID = "qzbg" + client.role.PlayerID, PosX = _data.posX - 50, PosY = _data.posY };
                _qzbgBox[client.role.PlayerID] = box;
                obretix_wwS_ENTER_QZBG reply = new obretix_wwS_ENTER_QZBG { QzbgBoxNum = 1, EndTime = EventEnd(), RoomID = 1 };
                reply.BoxMsg.Add(box);
                Send(client, reply);
                _eventOver[client.role.PlayerID] = new obretix_wwS_QZBG_ACT_OVER();
            });
            // A box closed (revive time passed) opens; an open one refuses.
            Route<obretix_wwC_OPEN_QZBG_BOX>((client, data) =>
            {
                obretix_wwQzbgBoxMsg box;
                if (!_qzbgBox.TryGetValue(client.role.PlayerID, out box) || box.FighterID != obretix_wwC_OPEN_QZBG_BOX.Parser.ParseFrom(data).FighterID || box.RevialTime > Now())
                {
                    return;
                }
                box.RevialTime = Now() + QzbgBoxMillis;
                Give(client, State(client.role.PlayerID), box.Type, QzbgBoxValue);
                Send(client, new obretix_wwS_OPEN_QZBG_BOX { Type = box.Type, AddValue = QzbgBoxValue });
                Send(client, new obretix_wwS_QZBG_BOX_OPENED { FighterID = box.FighterID, RevialTime = box.RevialTime, PosX = box.PosX, PosY = box.PosY });
            });
            Route<obretix_wwC_ENTER_XLZD>((client, data) =>
            {
                Answer(client, typeof(obretix_wwC_ENTER_XLZD), typeof(obretix_wwS_ENTER_XLZD), data);
                _kills.Remove(client.role.PlayerID);
                _eventOver[client.role.PlayerID] = new obretix_wwS_XLZD_ACT_OVER();
            });
            // The player alone in the martial contest wins it (result 1) when its time is up.
            Route<obretix_wwC_ENTER_WLXZ>((client, data) =>
            {
                Answer(client, typeof(obretix_wwC_ENTER_WLXZ), typeof(obretix_wwS_ENTER_WLXZ), data);
                _eventOver[client.role.PlayerID] = new obretix_wwS_WLXZ_OVER { Result = 1 };
            });
            Route<obretix_wwC_ENTER_JHPD>((client, data) =>
            {
                string boss = "jhpd" + client.role.PlayerID;
                _jhpdBoss[client.role.PlayerID] = boss;
                _eventOver[client.role.PlayerID] = new obretix_wwS_JHPD_ACT_OVER();
                Send(client, new obretix_wwS_ENTER_JHPD { FighterID = boss, Name = "野狼", PosX = _data.posX + 50, PosY = _data.posY, Hp = JhpdHp, HpMax = JhpdHp, EndTime = EventEnd(), RoomID = 1 });
                SpawnMonster(boss, JhpdMonster, _data.posX + 50, _data.posY, JhpdHp);
            });
            Route<obretix_wwC_RELEASE_SKILL>((client, data) =>
            {
                obretix_wwS_RELEASE_SKILL reply = (obretix_wwS_RELEASE_SKILL)Answer(client, typeof(obretix_wwC_RELEASE_SKILL), typeof(obretix_wwS_RELEASE_SKILL), data);
                GiveSkillBuffs(reply.SkillResult);
                foreach (obretix_wwSkillEffectMsg hit in reply.SkillResult.SkillEffect)
                {
                    Hit(client, hit);
                }
            });
        }

        /// <summary>
        /// A hit on the boss hunt's boss reports its hp and the exp the damage gives (given to the role); its death
        /// ends the hunt. An instance's own monster killed, or a monster on the ZLDT floors or the
        /// practice ground, counts; an instance's last wave or a tower floor's monster killed wins it. The dead leave the fight.
        /// </summary>
        private void Hit(Client client, obretix_wwSkillEffectMsg hit)
        {
            int playerId = client.role.PlayerID;
            string boss;
            if (_jhpdBoss.TryGetValue(playerId, out boss) && boss == hit.TargetFighterID)
            {
                Send(client, new obretix_wwS_SYN_JHPD_BOSS_HP { FighterID = boss, Hp = hit.Hp });
                Send(client, new obretix_wwS_SYN_JHPD_GET_EXP { AddExp = hit.Dmg });
                GiveExp(client, State(playerId), hit.Dmg);
                if (hit.Hp == 0)
                {
                    _jhpdBoss.Remove(playerId);
                    _eventOver.Remove(playerId);
                    Send(client, new obretix_wwS_JHPD_ACT_OVER());
                }
            }
            if (hit.Hp > 0)
            {
                return;
            }
            MonsterDies(hit.TargetFighterID, client.role.PlayerID.ToString());
            BossKilled(hit.TargetFighterID);
            int battleType;
            bool battleMonster = hit.TargetFighterID.StartsWith(BattleMonster + playerId + "_");
            bool inInstance = _battles.TryGetValue(playerId, out battleType) && battleType == SingleInstance && battleMonster;
            // A tower floor is cleared when its monster is killed.
            if (battleMonster && _battles.ContainsKey(playerId) && battleType == Tower)
            {
                EndBattle(client, true);
                return;
            }
            IMessage over;
            bool inXlzd = _eventOver.TryGetValue(playerId, out over) && over is obretix_wwS_XLZD_ACT_OVER;
            if (!inInstance && !inXlzd && !_zldt.ContainsKey(playerId))
            {
                return;
            }
            int kills;
            _kills.TryGetValue(playerId, out kills);
            _kills[playerId] = ++kills;
            if (inXlzd)
            {
                Send(client, new obretix_wwS_SYN_XLZD_KILL_MONS { KillMonsNum = kills, GetExp = kills * XlzdKillExp });
                return;
            }
            Send(client, inInstance ? (IMessage)new obretix_wwS_SYN_INS_MONS_SEQ { MonsSeq = kills } : new obretix_wwS_SYN_ZLDT_KILL_NUM { KillNum = kills });
            // An instance's waves (its MAX_SEQ) come one after another; the last one killed wins it.
            T_base_instance row;
            if (inInstance && LoadConfigManager.InstanceContainer.dict.TryGetValue(_battleEntries[playerId].Key.ToString(), out row))
            {
                if (kills >= row.MAX_SEQ)
                {
                    EndBattle(client, true);
                    return;
                }
                SpawnBattleMonster(client, kills);
            }
        }

        /// <summary>
        /// The daily events' time is up: every player in one is told it is over; a martial contest's
        /// winner is given its reward.
        /// </summary>
        public void EndEvents()
        {
            Tables();
            lock (_clients)
            {
                foreach (Client client in _clients.Values)
                {
                    IMessage over;
                    if (client.role != null && _eventOver.TryGetValue(client.role.PlayerID, out over))
                    {
                        LeaveEvents(client.role.PlayerID);
                        if (over is obretix_wwS_WLXZ_OVER)
                        {
                            GiveReward(client, State(client.role.PlayerID), LoadConfigManager.DailyActivityContainer.list.Find(a => a.TYPE == WlxzActivity)?.REWARD_INFO);
                        }
                        Send(client, over);
                    }
                }
            }
        }

        /// <summary>
        /// Leaving the map leaves the events on it.
        /// </summary>
        private void LeaveEvents(int playerId)
        {
            _zldt.Remove(playerId);
            _hldz.Remove(playerId);
            _jhpdBoss.Remove(playerId);
            _qzbgBox.Remove(playerId);
            _eventOver.Remove(playerId);
            LeaveWars(playerId);
        }
    }
}
