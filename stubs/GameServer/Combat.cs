// Stand-in for the game's server: the monsters in the player's view, the damage a released skill deals them and their strike back, the player's hp and mp, the pushes of what happens in view (a monster appears, dies, leaves; a buff lands and ends; the players on the same map enter, move and leave; the fighting partner on entering a map; a partner sent to fight or recalled), and the player's active skills, skill slots (a skill put in or taken out) and the status skill switched on.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Com.Message;
using com.game.data.bean;
using Google.Protobuf;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>
        /// The monsters in each player's view (their hp now), by fighter id.
        /// </summary>
        private static readonly ConditionalWeakTable<PlayerState, Dictionary<string, obretix_wwMonsterDataMsg>> ViewMonsters = new ConditionalWeakTable<PlayerState, Dictionary<string, obretix_wwMonsterDataMsg>>();

        /// <summary>
        /// A player's fight values: hp and mp as its fights left them, from player.json at its
        /// first map entry with its attack and defence.
        /// </summary>
        private class Fighter
        {
            public int hp;
            public int mp;
            public int atk;
            public int def;
            /// <summary>
            /// The learned status skill switched on (S_PUT_ON_FZ_SKILL), 0 for none.
            /// </summary>
            public int statusSkill;
        }

        private static readonly ConditionalWeakTable<PlayerState, Fighter> Fighters = new ConditionalWeakTable<PlayerState, Fighter>();

        /// <summary>
        /// The S_EXCEPTION_MSG codes of a skill or slot above the player's level and of a skill
        /// costing more mp than the player has (t_base_error_code).
        /// </summary>
        private const int LevelTooLow = 3001;
        private const int ShortOfMp = 3002;

        /// <summary>
        /// DMG_RATE of a skill hitting with the attack as it is.
        /// </summary>
        private const int FullRate = 10000;

        /// <summary>
        /// Sends msg to every player in the game (what happens in their view).
        /// </summary>
        public void SendToView(IMessage msg)
        {
            lock (_clients)
            {
                foreach (Client client in _clients.Values)
                {
                    if (client.role != null)
                    {
                        Send(client, msg);
                    }
                }
            }
        }

        /// <summary>
        /// A monster (t_base_monster row monsterId) appears at x, y (server units) in every player's
        /// view with hp (the client takes the row's HP as its maximum; the message has none).
        /// </summary>
        public void SpawnMonster(string fighterId, int monsterId, int x, int y, int hp)
        {
            obretix_wwMonsterDataMsg monster = new obretix_wwMonsterDataMsg { FighterID = fighterId, MonsterID = monsterId, ObjectID = monsterId, PosX = x, PosY = y, Hp = hp };
            lock (_clients)
            {
                foreach (Client client in _clients.Values)
                {
                    if (client.role != null)
                    {
                        ViewMonsters.GetOrCreateValue(State(client.role.PlayerID))[fighterId] = monster.Clone();
                    }
                }
            }
            obretix_wwS_SYN_AROUND_DATA around = new obretix_wwS_SYN_AROUND_DATA();
            around.MonsterList.Add(monster);
            SendToView(around);
        }

        /// <summary>
        /// The monster died by killerId's hand: every player who has it in view is told it died
        /// (S_MONSTER_DEAD), then that it left the view (S_SOME_BODY_LEAVE_VIEM).
        /// </summary>
        private void MonsterDies(string fighterId, string killerId)
        {
            foreach (Client client in _clients.Values)
            {
                if (client.role != null && ViewMonsters.GetOrCreateValue(State(client.role.PlayerID)).Remove(fighterId))
                {
                    Send(client, new obretix_wwS_MONSTER_DEAD { FigherID = fighterId, KillerID = killerId });
                    Send(client, new obretix_wwS_SOME_BODY_LEAVE_VIEM { FighterID = fighterId });
                }
            }
        }

        private void AddViewRequests()
        {
            // A partner sent to fight enters the view of every player; one recalled leaves it.
            Route<obretix_wwC_PARTNER_CALL>((client, data) =>
            {
                Answer(client, typeof(obretix_wwC_PARTNER_CALL), typeof(obretix_wwS_PARTNER_CALL), data);
                obretix_wwC_PARTNER_CALL call = obretix_wwC_PARTNER_CALL.Parser.ParseFrom(data);
                obretix_wwPartnerDataMsg partner = FightingPartner(client);
                if (partner != null)
                {
                    obretix_wwS_SYN_AROUND_DATA around = new obretix_wwS_SYN_AROUND_DATA();
                    around.PartnerList.Add(partner);
                    SendToView(around);
                }
                else
                {
                    SendToView(new obretix_wwS_SOME_BODY_LEAVE_VIEM { FighterID = client.role.PlayerID + "_" + call.PlayerBackpackID });
                }
            });
            // A player's path (x, y pairs in server units) or position goes to the players on its map.
            Route<obretix_wwC_SYN_PATH>((client, data) => Move(client, obretix_wwC_SYN_PATH.Parser.ParseFrom(data).Path));
            Route<obretix_wwC_SYN_POS>((client, data) =>
            {
                obretix_wwC_SYN_POS pos = obretix_wwC_SYN_POS.Parser.ParseFrom(data);
                Move(client, new[] { pos.PosX, pos.PosY });
            });
            // A skill whose STUDY_LEVEL is above the player's level is not learned; a slot whose lock
            // names a level above it takes no new skill (the skill it holds, upgraded, is put back).
            Route<obretix_wwC_ZD_SKILL_UPGRADE>((client, data) =>
            {
                T_base_zd_skill skill;
                LoadConfigManager.ZdSkillContainer.dict.TryGetValue(obretix_wwC_ZD_SKILL_UPGRADE.Parser.ParseFrom(data).SkillID, out skill);
                AnswerAllowed(client, skill == null || skill.STUDY_LEVEL <= client.role.Level, typeof(obretix_wwC_ZD_SKILL_UPGRADE), typeof(obretix_wwS_ZD_SKILL_UPGRADE), data);
            });
            Route<obretix_wwC_PUT_ON_SKILL_POS>((client, data) =>
            {
                obretix_wwC_PUT_ON_SKILL_POS put = obretix_wwC_PUT_ON_SKILL_POS.Parser.ParseFrom(data);
                bool held = State(client.role.PlayerID).skillPos.Any(p => p.Pos == put.Pos && p.TargetID == put.TargetID);
                AnswerAllowed(client, held || put.Pos < 1 || put.Pos >= SlotLevels.Length || SlotLevels[put.Pos] <= client.role.Level, typeof(obretix_wwC_PUT_ON_SKILL_POS), typeof(obretix_wwS_PUT_ON_SKILL_POS), data);
            });
            // The skill in slot request.Pos leaves the skill bar; an empty slot has nothing to take off.
            // A slot whose lock names a level above the player's keeps its skill (it could not be put
            // back): refused with LevelTooLow, as the put-on is.
            On<obretix_wwC_DOWN_SKILL_POS>((client, state, request) =>
            {
                if (request.Pos > 0 && request.Pos < SlotLevels.Length && SlotLevels[request.Pos] > client.role.Level)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = LevelTooLow });
                    return;
                }
                if (state.skillPos.RemoveAll(p => p.Pos == request.Pos) > 0)
                {
                    Send(client, new obretix_wwS_DOWN_SKILL_POS { Pos = request.Pos });
                }
            });
            // A learned status skill becomes the one switched on; one not learned (its STUDY_LEVEL
            // above the role's level, or not studied) is refused with LevelTooLow.
            On<obretix_wwC_PUT_ON_FZ_SKILL>((client, state, request) =>
            {
                if (!state.skills.Any(s => s.SkillID == request.TargetID))
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = LevelTooLow });
                    return;
                }
                FighterOf(state).statusSkill = request.TargetID;
                Send(client, new obretix_wwS_PUT_ON_FZ_SKILL { TargetID = request.TargetID });
            });
        }

        /// <summary>
        /// The level each skill slot (1 to 4) opens at, as its lock on the HUD says.
        /// </summary>
        private static readonly int[] SlotLevels = { 0, PlayerSkillUseController.SkillPosLv1, PlayerSkillUseController.SkillPosLv2, PlayerSkillUseController.SkillPosLv3, PlayerSkillUseController.SkillPosLv4 };

        /// <summary>
        /// Answers the request when the player's level allows it, else refuses it with LevelTooLow.
        /// </summary>
        private void AnswerAllowed(Client client, bool allowed, System.Type requestType, System.Type replyType, byte[] data)
        {
            if (allowed)
            {
                Answer(client, requestType, replyType, data);
            }
            else
            {
                Send(client, new obretix_wwS_EXCEPTION_MSG { Code = LevelTooLow });
            }
        }

        /// <summary>
        /// The player walks along path to its last point: the other players on its map are told.
        /// </summary>
        private void Move(Client client, IList<int> path)
        {
            if (client.role == null || path.Count < 2)
            {
                return;
            }
            client.posX = path[path.Count - 2];
            client.posY = path[path.Count - 1];
            obretix_wwS_SYN_PATH move = new obretix_wwS_SYN_PATH { FighterID = client.role.PlayerID.ToString() };
            move.Path.AddRange(path);
            foreach (Client other in Others(client))
            {
                Send(other, move);
            }
        }

        /// <summary>
        /// The other players on the client's map.
        /// </summary>
        private List<Client> Others(Client client)
        {
            return _clients.Values.Where(other => client.mapId != 0 && other.mapId == client.mapId && other.role != null && other.role.PlayerID != client.role.PlayerID).ToList();
        }

        /// <summary>
        /// The player as the others see it: its role, hp, place and looks (worn item ids).
        /// </summary>
        private obretix_wwPlayerDataMsg InView(Client client)
        {
            PlayerState state = State(client.role.PlayerID);
            obretix_wwPlayerDataMsg player = new obretix_wwPlayerDataMsg();
            Copy(client.role, player);
            player.FighterID = client.role.PlayerID.ToString();
            player.Hp = FighterOf(state).hp;
            player.MaxHp = _data.hp;
            player.PosX = player.MoveEndPosX = client.posX;
            player.PosY = player.MoveEndPosY = client.posY;
            player.MoveSpeed = _data.moveSpeed;
            player.MountState = _data.mountState;
            player.TeamID = state.teamId;
            player.obretix_wwPlayerFacadeMsg = new obretix_wwPlayerFacadeMsg();
            player.obretix_wwPlayerFacadeMsg.EquipIDList.AddRange(state.equipment.Select(item => item.ItemID));
            return player;
        }

        /// <summary>
        /// The player leaves the view of the other players on its map, and they leave its.
        /// </summary>
        private void LeaveView(Client client)
        {
            foreach (Client other in Others(client))
            {
                Send(other, new obretix_wwS_SOME_BODY_LEAVE_VIEM { FighterID = client.role.PlayerID.ToString() });
                Send(client, new obretix_wwS_SOME_BODY_LEAVE_VIEM { FighterID = other.role.PlayerID.ToString() });
            }
            client.mapId = 0;
        }

        private Fighter FighterOf(PlayerState state)
        {
            return Fighters.GetValue(state, s => new Fighter { hp = _data.hp, mp = _data.mp, atk = _data.atk, def = _data.def });
        }

        /// <summary>
        /// The player's partner fighting beside it (PartnerFightStatus 1; its fighter id is the
        /// player id and the partner's backpack id), at the map's entry point, or null.
        /// </summary>
        private obretix_wwPartnerDataMsg FightingPartner(Client client)
        {
            obretix_wwPlayerBackpackMsg worn = State(client.role.PlayerID).equipment.Find(item => item.PartnerFightStatus == 1);
            T_base_partner row = worn == null ? null : LoadConfigManager.PartnerContainer.list.Find(r => r.ITEMID == worn.ItemID);
            if (row == null)
            {
                return null;
            }
            string fighterId = client.role.PlayerID + "_" + worn.PlayerBackpackID;
            return new obretix_wwPartnerDataMsg { FighterID = fighterId, ObjectID = row.PARTNER_ID, OwnerID = client.role.PlayerID.ToString(), PosX = _data.posX, PosY = _data.posY, Hp = _data.hp, MaxHp = _data.hp };
        }

        /// <summary>
        /// What a player entering mapId sees: the other players and the monsters (at full hp) of
        /// belongings.json aroundPlayers and aroundMonsters, who stand on the world map (player.json
        /// mapId; on another map the players leave its view, the monsters are out of reach), the
        /// players on that map (it enters their view at the map's entry point; those of the map it
        /// left leave), its fighting partner and the hub's bosses up there (Boss.cs), at the login's
        /// map entry as after a transfer.
        /// </summary>
        private void EnterView(Client client, int mapId)
        {
            if (client.mapId != mapId)
            {
                LeaveView(client);
            }
            client.mapId = mapId;
            client.posX = _data.posX;
            client.posY = _data.posY;
            obretix_wwS_SYN_AROUND_DATA around = new obretix_wwS_SYN_AROUND_DATA { MapID = mapId };
            obretix_wwS_SOME_BODY_ENTER_VIEW enter = new obretix_wwS_SOME_BODY_ENTER_VIEW { PlayerMsg = InView(client) };
            foreach (Client other in Others(client))
            {
                around.PlayerList.Add(InView(other));
                Send(other, enter);
            }
            Dictionary<string, obretix_wwMonsterDataMsg> monsters = ViewMonsters.GetOrCreateValue(State(client.role.PlayerID));
            foreach (obretix_wwMonsterDataMsg monster in Belongings<obretix_wwMonsterDataMsg>("aroundMonsters"))
            {
                if (mapId == _data.mapId)
                {
                    monsters[monster.FighterID] = monster.Clone();
                    around.MonsterList.Add(monster);
                }
                else
                {
                    monsters.Remove(monster.FighterID);
                }
            }
            foreach (obretix_wwPlayerDataMsg other in Belongings<obretix_wwPlayerDataMsg>("aroundPlayers"))
            {
                if (mapId == _data.mapId)
                {
                    around.PlayerList.Add(other);
                }
                else
                {
                    Send(client, new obretix_wwS_SOME_BODY_LEAVE_VIEM { FighterID = other.FighterID });
                }
            }
            obretix_wwPartnerDataMsg partner = FightingPartner(client);
            if (partner != null)
            {
                around.PartnerList.Add(partner);
            }
            ShowBosses(client, mapId, around);
            Send(client, around);
        }

        /// <summary>
        /// A released skill costs the player its COST_NEILI of mp (S_SYN_FIGHTER_MP; with less mp it
        /// is refused with ShortOfMp) and hits the monsters among its targets: each loses the
        /// player's attack times the skill's DMG_RATE (ten-thousandths; a skill without a row hits
        /// at FullRate) less the monster's DEF, at least 1; the reply carries every hit (damage, hp
        /// left). Each monster left alive strikes back: the player loses the monster's ATK less its
        /// defence, at least 1, but keeps its last hp (S_SYN_FIGHTER_HP).
        /// </summary>
        private static void ReleaseSkill(PlayerState state, obretix_wwC_RELEASE_SKILL request, obretix_wwS_RELEASE_SKILL reply)
        {
            obretix_wwSkillResultMsg result = new obretix_wwSkillResultMsg { AtkFighterID = request.AttackID, SkillID = request.SkillID };
            reply.SkillResult = result;
            T_base_zd_skill skill;
            LoadConfigManager.ZdSkillContainer.dict.TryGetValue(request.SkillID, out skill);
            Fighter me;
            if (!Fighters.TryGetValue(state, out me))
            {
                return;
            }
            int cost = skill != null ? skill.COST_NEILI : 0;
            if (me.mp < cost)
            {
                Send(state.client, new obretix_wwS_EXCEPTION_MSG { Code = ShortOfMp });
                return;
            }
            if (cost > 0)
            {
                me.mp -= cost;
                Send(state.client, new obretix_wwS_SYN_FIGHTER_MP { Mp = me.mp });
            }
            Dictionary<string, obretix_wwMonsterDataMsg> monsters = ViewMonsters.GetOrCreateValue(state);
            foreach (string target in request.TargetID)
            {
                obretix_wwMonsterDataMsg monster;
                if (request.NoDmg || !monsters.TryGetValue(target, out monster))
                {
                    continue;
                }
                T_base_monster row = LoadConfigManager.MonsterContainer.dict[monster.MonsterID.ToString()];
                int damage = System.Math.Max(1, me.atk * (skill != null ? skill.DMG_RATE : FullRate) / FullRate - row.DEF);
                monster.Hp = System.Math.Max(0, monster.Hp - damage);
                result.SkillEffect.Add(new obretix_wwSkillEffectMsg { TargetFighterID = target, Dmg = damage, Hp = monster.Hp });
                if (monster.Hp > 0)
                {
                    me.hp = System.Math.Max(1, me.hp - System.Math.Max(1, row.ATK - me.def));
                    Send(state.client, new obretix_wwS_SYN_FIGHTER_HP { FighterID = state.playerId.ToString(), Hp = me.hp });
                }
            }
        }

        /// <summary>
        /// The buffs a released skill puts on its caster (its base skill's t_base_skill_release
        /// BUFFER_ID: t_base_skill_buff ids joined by ','): every player is told (S_SKILL_BUFF),
        /// and again when its DURATION has passed that it is gone (S_REMOVE_BUFF).
        /// </summary>
        private void GiveSkillBuffs(obretix_wwSkillResultMsg release)
        {
            T_base_zd_skill skill;
            T_base_skill_release row;
            if (!LoadConfigManager.ZdSkillContainer.dict.TryGetValue(release.SkillID, out skill) ||
                !LoadConfigManager.SkillReleaseContainer.Dict.TryGetValue(skill.BASE_SKILL_ID, out row) || string.IsNullOrEmpty(row.BUFFER_ID))
            {
                return;
            }
            foreach (string id in row.BUFFER_ID.Split(','))
            {
                T_base_skill_buff buff = LoadConfigManager.SkillBuffContainer.dict[int.Parse(id)];
                obretix_wwS_SKILL_BUFF on = new obretix_wwS_SKILL_BUFF();
                on.BuffMsg.Add(new obretix_wwSkillBuffMsg { TargetID = release.AtkFighterID, FighterID = release.AtkFighterID, BuffID = buff.BUFF_ID, Times = 1, Duration = buff.DURATION });
                SendToView(on);
                obretix_wwS_REMOVE_BUFF off = new obretix_wwS_REMOVE_BUFF { TargetID = release.AtkFighterID };
                off.BuffID.Add(buff.BUFF_ID);
                Task.Delay(buff.DURATION).ContinueWith(t => SendToView(off));
            }
        }

        /// <summary>
        /// Learns an active skill or raises it a level: request.SkillID (base id * 100 + level)
        /// takes the place of the learned level of its base skill; the reply names the old id (0
        /// when newly learned) and the new one.
        /// </summary>
        private static void UpgradeSkill(PlayerState state, obretix_wwC_ZD_SKILL_UPGRADE request, obretix_wwS_ZD_SKILL_UPGRADE reply)
        {
            int baseId = request.SkillID / 100;
            PlayerZdSkillMsg learned = state.skills.Find(s => s.SkillID / 100 == baseId);
            reply.SkillID = learned != null ? learned.SkillID : 0;
            reply.NewSkillID = request.SkillID;
            if (learned == null)
            {
                state.skills.Add(new PlayerZdSkillMsg { SkillID = request.SkillID });
                return;
            }
            learned.SkillID = request.SkillID;
            state.skillPos.ForEach(p => { if (p.TargetID / 100 == baseId) p.TargetID = request.SkillID; });
        }

        /// <summary>
        /// Puts a skill in slot request.Pos, in place of what was there and out of any other slot
        /// (S_DOWN_SKILL_POS empties that slot on the client).
        /// </summary>
        private static void PutOnSkill(PlayerState state, obretix_wwC_PUT_ON_SKILL_POS request, obretix_wwS_PUT_ON_SKILL_POS reply)
        {
            foreach (obretix_wwSkillPosMsg old in state.skillPos.Where(p => p.TargetID == request.TargetID && p.Pos != request.Pos))
            {
                Send(state.client, new obretix_wwS_DOWN_SKILL_POS { Pos = old.Pos });
            }
            state.skillPos.RemoveAll(p => p.Pos == request.Pos || p.TargetID == request.TargetID);
            obretix_wwSkillPosMsg pos = new obretix_wwSkillPosMsg { Pos = request.Pos, TargetID = request.TargetID, Type = request.Type };
            state.skillPos.Add(pos);
            reply.PosMsg.Add(pos);
        }
    }
}
