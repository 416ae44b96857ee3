// Stand-in for the game's server: star equipment level-ups (one bag item each), skill upgrades (the next level of the skill) and composes (the compose id names the item made into the socket).
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Com.Message;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>
        /// Each player's star equipment levels by their own id (an activated one starts at 1).
        /// </summary>
        private static readonly ConditionalWeakTable<PlayerState, Dictionary<int, int>> StarLevels = new ConditionalWeakTable<PlayerState, Dictionary<int, int>>();

        private void AddStarRequests()
        {
            On<obretix_wwC_UPLV_STAR_PRECIOUS>((client, state, request) =>
            {
                obretix_wwPlayerBackpackMsg item = state.bag.Find(i => i.PlayerBackpackID == request.PalyerBackBagID);
                if (item == null)
                {
                    return;
                }
                if (--item.Num == 0)
                {
                    state.bag.Remove(item);
                }
                Dictionary<int, int> levels = StarLevels.GetOrCreateValue(state);
                int level;
                if (!levels.TryGetValue(request.PlayerStarpreciousID, out level))
                {
                    level = 1;
                }
                levels[request.PlayerStarpreciousID] = ++level;
                Send(client, new obretix_wwS_UPLV_STAR_PRECIOUS { PlayerStarpreciousID = request.PlayerStarpreciousID, StarpreciousLevel = level });
            });
            // Skill ids are base id * 100 + level: an upgrade answers the next level.
            On<obretix_wwC_STARPRECIOUS_SKILL_UPGRADE>((client, state, request) =>
                Send(client, new obretix_wwS_STARPRECIOUS_SKILL_UPGRADE { PlayerStarpreciousID = request.PlayerStarpreciousID, SkillID = request.SkillID, NewSkillID = request.SkillID + 1 }));
            On<obretix_wwC_STARPRECIOUS_COMPOSE>((client, state, request) =>
                Send(client, new obretix_wwS_STARPRECIOUS_COMPOSE { PlayerStarpreciousID = request.PlayerStarpreciousID, Pos = request.Pos, ComposeTargetID = request.ComposeID }));
        }
    }
}
