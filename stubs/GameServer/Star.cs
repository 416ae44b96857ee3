// Stand-in for the game's server: each player's star equipment (sent after the login, activated, levelled up on one bag item, worn, socketed with a bag item, composed in a socket, skills upgraded to the next level).
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Com.Message;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>
        /// An activated star equipment's own id is this plus its table id.
        /// </summary>
        private const int StarEquipPlayerId = 1000;

        /// <summary>
        /// The S_EXCEPTION_MSG code of a level-up at its table's last row (t_base_error_code).
        /// </summary>
        private const int AtTopLevel = 4003;

        /// <summary>
        /// Each player's activated star equipment.
        /// </summary>
        private static readonly ConditionalWeakTable<PlayerState, List<obretix_wwStarPreciousInfo>> StarEquips = new ConditionalWeakTable<PlayerState, List<obretix_wwStarPreciousInfo>>();

        private static obretix_wwStarPreciousInfo StarEquip(PlayerState state, int playerStarId)
        {
            return StarEquips.GetOrCreateValue(state).Find(s => s.PlayerStarpreciousID == playerStarId);
        }

        /// <summary>
        /// The star equipment owned (sent after the login data, before the client builds its list of the ones not yet activated).
        /// </summary>
        private static void SendStarEquips(Client client, PlayerState state)
        {
            obretix_wwS_SHOW_STAR_PRECIOUS_INFO info = new obretix_wwS_SHOW_STAR_PRECIOUS_INFO();
            foreach (obretix_wwStarPreciousInfo star in StarEquips.GetOrCreateValue(state))
            {
                info.List.Add(star.Clone());
            }
            Send(client, info);
        }

        /// <summary>
        /// Takes one item of a bag entry, told as a bag sync; null when the entry is not in the bag.
        /// </summary>
        private static obretix_wwPlayerBackpackMsg TakeOne(Client client, PlayerState state, int playerBackpackId)
        {
            obretix_wwPlayerBackpackMsg item = state.bag.Find(i => i.PlayerBackpackID == playerBackpackId);
            if (item == null)
            {
                return null;
            }
            if (--item.Num == 0)
            {
                state.bag.Remove(item);
            }
            BagEntryChanged(client, state, item);
            return item;
        }

        private static void SetSocket(obretix_wwStarPreciousInfo star, int pos, int itemId)
        {
            obretix_wwIntIntMapMsg socket = star.PosList.FirstOrDefault(p => p.Key == pos);
            if (socket != null)
            {
                star.PosList.Remove(socket);
            }
            star.PosList.Add(new obretix_wwIntIntMapMsg { Key = pos, Value = itemId });
        }

        private void AddStarRequests()
        {
            On<obretix_wwC_SHOW_STAR_PRECIOUS_INFO>((client, state, request) => SendStarEquips(client, state));
            On<obretix_wwC_ACTIVE_STAR_PRECIOUS>((client, state, request) =>
            {
                int id = StarEquipPlayerId + request.StarpreciousID;
                obretix_wwStarPreciousInfo star = StarEquip(state, id);
                if (star == null)
                {
                    star = new obretix_wwStarPreciousInfo { PlayerStarpreciousID = id, StarpreciousID = request.StarpreciousID, StarpreciousStep = 1, StarpreciousLevel = 1 };
                    StarEquips.GetOrCreateValue(state).Add(star);
                }
                Send(client, new obretix_wwS_ACTIVE_STAR_PRECIOUS { SpInfo = star.Clone() });
            });
            On<obretix_wwC_UPLV_STAR_PRECIOUS>((client, state, request) =>
            {
                obretix_wwStarPreciousInfo star = StarEquip(state, request.PlayerStarpreciousID);
                Tables();
                if (star != null && !LoadConfigManager.starEquipLvContainer.dic.ContainsKey(star.StarpreciousID * 1000 + star.StarpreciousLevel + 1))
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = AtTopLevel });
                    return;
                }
                if (star == null || TakeOne(client, state, request.PalyerBackBagID) == null)
                {
                    return;
                }
                Send(client, new obretix_wwS_UPLV_STAR_PRECIOUS { PlayerStarpreciousID = star.PlayerStarpreciousID, StarpreciousLevel = ++star.StarpreciousLevel });
            });
            // One is worn at a time.
            On<obretix_wwC_DRESS_STAR_PRECIOUS>((client, state, request) =>
            {
                if (StarEquip(state, request.PlayerStarpreciousID) == null)
                {
                    return;
                }
                foreach (obretix_wwStarPreciousInfo star in StarEquips.GetOrCreateValue(state))
                {
                    star.DressState = star.PlayerStarpreciousID == request.PlayerStarpreciousID ? 1 : 0;
                }
                Send(client, new obretix_wwS_DRESS_STAR_PRECIOUS { PlayerStarpreciousID = request.PlayerStarpreciousID, DressState = 1 });
            });
            // Socketing takes one of the bag entry's items into the socket.
            On<obretix_wwC_INLAY_STAR_PRECIOUS>((client, state, request) =>
            {
                obretix_wwStarPreciousInfo star = StarEquip(state, request.PlayerStarpreciousID);
                obretix_wwPlayerBackpackMsg item = star == null ? null : TakeOne(client, state, request.PalyerBackBagID);
                if (item == null)
                {
                    return;
                }
                SetSocket(star, request.SpPos, item.ItemID);
                Send(client, new obretix_wwS_INLAY_STAR_PRECIOUS { PlayerStarpreciousID = star.PlayerStarpreciousID, SpPos = request.SpPos, ItemID = item.ItemID });
            });
            // Skill ids are base id * 100 + level: an upgrade answers the next level.
            On<obretix_wwC_STARPRECIOUS_SKILL_UPGRADE>((client, state, request) =>
            {
                obretix_wwStarPreciousInfo star = StarEquip(state, request.PlayerStarpreciousID);
                if (star != null)
                {
                    star.NowSkills.Remove(request.SkillID);
                    star.NowSkills.Add(request.SkillID + 1);
                }
                Send(client, new obretix_wwS_STARPRECIOUS_SKILL_UPGRADE { PlayerStarpreciousID = request.PlayerStarpreciousID, SkillID = request.SkillID, NewSkillID = request.SkillID + 1 });
            });
            // Composing pays the recipe's MONEY gold (t_base_compose, the row making that item) and takes the listed bag entries' items; the compose id names the item made into the socket.
            On<obretix_wwC_STARPRECIOUS_COMPOSE>((client, state, request) =>
            {
                obretix_wwStarPreciousInfo star = StarEquip(state, request.PlayerStarpreciousID);
                Tables();
                com.game.data.bean.T_base_compose row = LoadConfigManager.ComposeContainer.list.Find(c => c.TARGET_ITEM.Split(',')[0] == request.ComposeID.ToString());
                if (star == null || row == null || !Pay(client, state, 1, row.MONEY))
                {
                    return;
                }
                foreach (int entry in request.ItemList)
                {
                    TakeOne(client, state, entry);
                }
                SetSocket(star, request.Pos, request.ComposeID);
                Send(client, new obretix_wwS_STARPRECIOUS_COMPOSE { PlayerStarpreciousID = request.PlayerStarpreciousID, Pos = request.Pos, ComposeTargetID = request.ComposeID });
            });
        }
    }
}
