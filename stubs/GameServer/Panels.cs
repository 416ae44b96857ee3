// Stand-in for the game's server: the star-sea hunt (hunts left, the marker's board index, the die thrown); the guild delivery's eight slots; the seven-day progress boxes.
using System.Collections.Generic;
using System.Linq;
using Com.Message;
using com.game.data.bean;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>
        /// A new player's hunts (the client's code fixes no number).
        /// </summary>
        private const int StarHunts = 10;

        /// <summary>
        /// A hunt with none left is refused with this code (t_base_error_code).
        /// </summary>
        private const int NoStarHuntsLeft = 11102;

        /// <summary>
        /// A player's hunt: hunts left, the marker's index (0 the start) and the last die.
        /// </summary>
        private class StarHunt
        {
            public int hunts = StarHunts;
            public int index;
            public int die;
        }

        private readonly Dictionary<int, StarHunt> _starHunts = new Dictionary<int, StarHunt>();

        private StarHunt StarHuntOf(int playerId)
        {
            StarHunt hunt;
            if (!_starHunts.TryGetValue(playerId, out hunt))
            {
                hunt = _starHunts[playerId] = new StarHunt();
            }
            return hunt;
        }

        /// <summary>
        /// A delivery slot asks for one of this item (the client's code fixes none); five delivered
        /// finish the day's delivery (Pad_GuildFreightData.CheckAllComplete).
        /// </summary>
        private const int FreightItem = 10705;
        private const int FreightSlots = 8;
        private const int FreightToFinish = 5;

        /// <summary>
        /// Each player's delivery slots (state 0 open, 1 asking for help, 2 delivered) and whether
        /// the day's delivery is finished.
        /// </summary>
        private class Freight
        {
            public List<obretix_wwGuildCarrySelectItemMsg> slots = new List<obretix_wwGuildCarrySelectItemMsg>();
            public int carryAll;
        }

        private readonly Dictionary<int, Freight> _freights = new Dictionary<int, Freight>();

        private Freight FreightOf(int playerId)
        {
            Freight freight;
            if (!_freights.TryGetValue(playerId, out freight))
            {
                freight = _freights[playerId] = new Freight();
                for (int idx = 1; idx <= FreightSlots; idx++)
                {
                    freight.slots.Add(new obretix_wwGuildCarrySelectItemMsg { Idx = idx, AwardID = idx, Item = { FreightItem, 1 } });
                }
            }
            return freight;
        }

        private void AddFreightRequests()
        {
            On<obretix_wwC_GUILD_CARRY_SELECT>((client, state, request) =>
            {
                Freight freight = FreightOf(state.playerId);
                Send(client, new obretix_wwS_GUILD_CARRY_SELECT { SelectItems = { freight.slots }, CarryAll = freight.carryAll });
            });
            // Only the player's own slots are kept; another player's list comes back empty.
            On<obretix_wwC_GUILD_CARRY_GET_SELECT>((client, state, request) =>
            {
                obretix_wwS_GUILD_CARRY_GET_SELECT list = new obretix_wwS_GUILD_CARRY_GET_SELECT { ThePlayerID = request.ThePlayerID };
                if (request.ThePlayerID == state.playerId)
                {
                    Freight freight = FreightOf(state.playerId);
                    list.SelectItems.AddRange(freight.slots);
                    list.CarryAll = freight.carryAll;
                }
                Send(client, list);
            });
            On<obretix_wwC_GUILD_CARRY_WANT_HELP>((client, state, request) =>
            {
                obretix_wwGuildCarrySelectItemMsg slot = FreightOf(state.playerId).slots.Find(m => m.Idx == request.Idx && m.State == 0);
                if (slot != null)
                {
                    slot.State = 1;
                    Send(client, new obretix_wwS_GUILD_CARRY_WANT_HELP { Idx = slot.Idx, State = slot.State });
                }
            });
            // Delivering takes the slot's item from the given bag entry; without enough, no answer.
            On<obretix_wwC_GUILD_CARRY_SUBMIT_ONE>((client, state, request) =>
            {
                Freight freight = FreightOf(state.playerId);
                obretix_wwGuildCarrySelectItemMsg slot = freight.slots.Find(m => m.Idx == request.Idx && m.State != 2);
                obretix_wwPlayerBackpackMsg item = state.bag.Find(i => i.PlayerBackpackID == request.CostBackpackID);
                if (slot == null || item == null || item.ItemID != slot.Item[0] || item.Num < slot.Item[1])
                {
                    return;
                }
                item.Num -= slot.Item[1];
                if (item.Num == 0)
                {
                    state.bag.Remove(item);
                }
                BagEntryChanged(client, state, item);
                slot.State = 2;
                Send(client, new obretix_wwS_GUILD_CARRY_SUBMIT_ONE { Idx = slot.Idx, State = slot.State, CarryCount = freight.slots.Count(m => m.State == 2) });
            });
            On<obretix_wwC_GUILD_CARRY_SUBMIT_ALL>((client, state, request) =>
            {
                Freight freight = FreightOf(state.playerId);
                if (freight.slots.Count(m => m.State == 2) >= FreightToFinish)
                {
                    freight.carryAll = 1;
                }
                Send(client, new obretix_wwS_GUILD_CARRY_SUBMIT_ALL { CarryAll = freight.carryAll });
            });
        }

        private partial class PlayerState
        {
            /// <summary>
            /// The seven-day boxes taken: bit day - 1 (Pad_SevenDayTargetData.SetBoxState), sent with the goals.
            /// </summary>
            public int sevenDayBoxes;
        }

        /// <summary>
        /// The role's day of the seven days, 1 on the day it was made (counted in calendar days as the client does).
        /// </summary>
        private static int RoleDay(obretix_wwRoleMsg role)
        {
            System.DateTime made = System.DateTimeOffset.FromUnixTimeSeconds(role.CreateTime).LocalDateTime.Date;
            return (System.DateTimeOffset.FromUnixTimeMilliseconds(Now()).LocalDateTime.Date - made).Days + 1;
        }

        private void AddPanelRequests()
        {
            AddFreightRequests();
            // A reached day's box is taken once and gives its reward (t_base_common_reward REWARD_TYPE 23
            // of that REQUIREMENT); the reply is the boxes taken. Any other is refused.
            On<obretix_wwC_GET_SEVENDAY_REWARDBOX>((client, state, request) =>
            {
                int bit = 1 << (request.Day - 1);
                if (request.Day < 1 || request.Day > RoleDay(client.role) || (state.sevenDayBoxes & bit) != 0)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = (state.sevenDayBoxes & bit) != 0 ? BoxTaken : BoxDayNotReached });
                    return;
                }
                Tables();
                T_base_common_reward row = LoadConfigManager.CommonRewardContainer.list.Find(r => r.REWARD_TYPE == 23 && r.REQUIREMENT == request.Day);
                GiveReward(client, state, row == null ? null : row.REWARD);
                Send(client, new obretix_wwS_GET_SEVENDAY_REWARDBOX { Num = state.sevenDayBoxes |= bit });
            });
            On<obretix_wwC_SHOW_XINGHAI_HUNT_INFO>((client, state, request) =>
            {
                StarHunt hunt = StarHuntOf(state.playerId);
                Send(client, new obretix_wwS_SHOW_XINGHAI_HUNT_INFO { HuntTime = hunt.hunts, Index = hunt.index });
            });
            // A hunt spends one, the die is rolled (1 to 6) and moves the marker on; none left, refused.
            On<obretix_wwC_START_XINGHAI_HUNT>((client, state, request) =>
            {
                StarHunt hunt = StarHuntOf(state.playerId);
                if (hunt.hunts < 1)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = NoStarHuntsLeft });
                    return;
                }
                hunt.hunts--;
                hunt.die = System.Random.Shared.Next(1, 7);
                hunt.index += hunt.die;
                Send(client, new obretix_wwS_START_XINGHAI_HUNT { HuntTime = hunt.hunts, Index = hunt.index, RandomNum = hunt.die });
            });
        }
    }
}
