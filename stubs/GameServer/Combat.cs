// Stand-in for the game's server: the monsters in the player's view, the damage a released skill deals them, and the pushes of what happens in view (a monster appears, dies, leaves; a buff lands).
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Com.Message;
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
        /// A monster (t_base_monster row monsterId) appears at x, y (server units) in every player's view.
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
    }
}
