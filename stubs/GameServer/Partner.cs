// Stand-in for the game's server: the partner requests (a partner is a worn item of the player's equipment, named by its backpack id), and items given to the players (magic elements for the partners' soul arrays).
using System.Linq;
using Com.Message;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>
        /// Every player in the game receives num of the item (a gift, e.g. a magic element): a new bag
        /// entry in the first free slot under a new backpack id, or money for a currency item
        /// (142101 gold, 142106 diamonds, 142102 bound diamonds).
        /// </summary>
        public void GiveItem(int itemId, int num = 1)
        {
            lock (_clients)
            {
                foreach (Client client in _clients.Values)
                {
                    if (client.role == null)
                    {
                        continue;
                    }
                    GiveReward(client, State(client.role.PlayerID), "1," + itemId + "," + num + ",1");
                }
            }
        }

        /// <summary>
        /// num of the item go into the player's bag: onto its entries of the same bind flag up to the
        /// item's MAX_NUM, the rest as new entries in the first free slots under new backpack ids
        /// (bound unless bind is 0), sent as a bag sync.
        /// </summary>
        private static void AddToBag(Client client, PlayerState state, int itemId, int num, int bind = 1)
        {
            Tables();
            com.game.data.bean.T_base_item config;
            int max = LoadConfigManager.ItemContainer.dict.TryGetValue(itemId.ToString(), out config) ? System.Math.Max(config.MAX_NUM, 1) : 1;
            obretix_wwS_SYN_PLAYER_BACKPACK sync = new obretix_wwS_SYN_PLAYER_BACKPACK();
            foreach (obretix_wwPlayerBackpackMsg same in state.bag.Where(i => i.ItemID == itemId && i.IsBinding == bind && i.Num < max && num > 0))
            {
                int added = System.Math.Min(num, max - same.Num);
                same.Num += added;
                num -= added;
                sync.BackPackList.Add(same);
            }
            for (int slot = 0; num > 0; slot++)
            {
                if (state.bag.Any(i => i.ItemIndex == slot))
                {
                    continue;
                }
                int id = state.bag.Concat(state.equipment).Max(i => i.PlayerBackpackID) + 1;
                obretix_wwPlayerBackpackMsg item = new obretix_wwPlayerBackpackMsg { PlayerBackpackID = id, PlayerID = state.playerId, ItemID = itemId, ItemIndex = slot, Num = System.Math.Min(num, max), IsBinding = bind };
                num -= item.Num;
                state.bag.Add(item);
                sync.BackPackList.Add(item);
            }
            Send(client, sync);
        }

        private static obretix_wwPlayerBackpackMsg Partner(PlayerState state, int playerBackpackId)
        {
            return state.equipment.Find(item => item.PlayerBackpackID == playerBackpackId);
        }

        /// <summary>
        /// One use of an exp item raises the partner one level; the item's stack loses one (a bag sync).
        /// </summary>
        private static void PartnerUpLevel(PlayerState state, obretix_wwC_PARTNER_UPLEVEL request, obretix_wwS_PARTNER_UPLEVEL reply)
        {
            obretix_wwPlayerBackpackMsg partner = Partner(state, request.PlayerBakcpackID);
            obretix_wwPlayerBackpackMsg cost = state.bag.Find(item => item.PlayerBackpackID == request.CostPlayerBakcpackID);
            if (partner == null || cost == null)
            {
                reply.PartnerLevel = partner == null ? 0 : partner.PartnerLevel;
                return;
            }
            if (--cost.Num == 0)
            {
                state.bag.Remove(cost);
            }
            BagEntryChanged(state.client, state, cost);
            partner.PartnerLevel++;
            partner.PartnerExp = 0;
            reply.PartnerLevel = partner.PartnerLevel;
            reply.PartnerExp = partner.PartnerExp;
        }

        /// <summary>
        /// Learning a skill the partner lacks answers the same id; upgrading one it has answers the next level's id.
        /// </summary>
        private static void PartnerSkillUpgrade(PlayerState state, obretix_wwC_PARTNER_SKILL_UPGRADE request, obretix_wwS_PARTNER_SKILL_UPGRADE reply)
        {
            obretix_wwPlayerBackpackMsg partner = Partner(state, request.PlayerBackpackID);
            if (partner == null)
            {
                return;
            }
            reply.NewSkillID = partner.PartnerSkill.Remove(request.SkillID) ? request.SkillID + 1 : request.SkillID;
            partner.PartnerSkill.Add(reply.NewSkillID);
        }
    }
}
