// Stand-in for the game's server: the monsters in the player's view, the damage a released skill deals them, the pushes of what happens in view (a monster appears, dies, leaves; a buff lands and ends; the other players and the fighting partner on entering a map; a partner sent to fight or recalled), and the player's active skills and skill slots.
using System.Collections.Generic;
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
        /// Damage of one hit.
        /// </summary>
        private const int BaseDamage = 100;

        /// <summary>
        /// Hp of the monsters in each player's view, by fighter id.
        /// </summary>
        private static readonly ConditionalWeakTable<PlayerState, Dictionary<string, int>> ViewMonsters = new ConditionalWeakTable<PlayerState, Dictionary<string, int>>();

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
            lock (_clients)
            {
                foreach (Client client in _clients.Values)
                {
                    if (client.role != null)
                    {
                        ViewMonsters.GetOrCreateValue(State(client.role.PlayerID))[fighterId] = hp;
                    }
                }
            }
            obretix_wwS_SYN_AROUND_DATA around = new obretix_wwS_SYN_AROUND_DATA();
            around.MonsterList.Add(new obretix_wwMonsterDataMsg { FighterID = fighterId, MonsterID = monsterId, ObjectID = monsterId, PosX = x, PosY = y, Hp = hp });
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
        /// mapId; on another map the players leave its view, the monsters are out of reach), and its
        /// fighting partner.
        /// </summary>
        private void EnterView(Client client, int mapId)
        {
            obretix_wwS_SYN_AROUND_DATA around = new obretix_wwS_SYN_AROUND_DATA { MapID = mapId };
            Dictionary<string, int> monsters = ViewMonsters.GetOrCreateValue(State(client.role.PlayerID));
            foreach (obretix_wwMonsterDataMsg monster in Belongings<obretix_wwMonsterDataMsg>("aroundMonsters"))
            {
                if (mapId == _data.mapId)
                {
                    monsters[monster.FighterID] = monster.Hp;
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
            Send(client, around);
        }

        /// <summary>
        /// A released skill hits the monsters among its targets: each loses the skill's damage; the
        /// reply carries every hit (damage, hp left).
        /// </summary>
        private static void ReleaseSkill(PlayerState state, obretix_wwC_RELEASE_SKILL request, obretix_wwS_RELEASE_SKILL reply)
        {
            obretix_wwSkillResultMsg result = new obretix_wwSkillResultMsg { AtkFighterID = request.AttackID, SkillID = request.SkillID };
            reply.SkillResult = result;
            Dictionary<string, int> monsters = ViewMonsters.GetOrCreateValue(state);
            foreach (string target in request.TargetID)
            {
                int hp;
                if (request.NoDmg || !monsters.TryGetValue(target, out hp))
                {
                    continue;
                }
                hp = System.Math.Max(0, hp - BaseDamage);
                monsters[target] = hp;
                result.SkillEffect.Add(new obretix_wwSkillEffectMsg { TargetFighterID = target, Dmg = BaseDamage, Hp = hp });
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
        /// Puts a skill in slot request.Pos, in place of what was there and out of any other slot.
        /// </summary>
        private static void PutOnSkill(PlayerState state, obretix_wwC_PUT_ON_SKILL_POS request, obretix_wwS_PUT_ON_SKILL_POS reply)
        {
            state.skillPos.RemoveAll(p => p.Pos == request.Pos || p.TargetID == request.TargetID);
            obretix_wwSkillPosMsg pos = new obretix_wwSkillPosMsg { Pos = request.Pos, TargetID = request.TargetID, Type = request.Type };
            state.skillPos.Add(pos);
            reply.PosMsg.Add(pos);
        }
    }
}
