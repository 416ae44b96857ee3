// Stand-in for the game's server: the dragon hunt's roll (a key spent, the die thrown, the marker moved on the board) and the reward of the slot it stopped on.
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Message;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>
        /// The roll's key item (t_base_item TYPE 1000, SUB_TYPE 1005, as Pad_Dragon counts it) and
        /// the rolls a player has each day (the pad shows resTime/100).
        /// </summary>
        private const int DragonKey = 145020;
        private const int DragonRolls = 100;

        /// <summary>
        /// A player's hunt: the marker's board position (1 the start), the rolls left, and whether
        /// the slot it stopped on still holds its reward.
        /// </summary>
        private class DragonHunt
        {
            public int pos = 1;
            public int rolls = DragonRolls;
            public bool rewardWaiting;
        }

        /// <summary>
        /// The diamonds in the hunt's pool (each roll adds DragonRollDiamonds; a marker passing the
        /// start takes them) and the last winners of diamonds with what each won, the latest first
        /// (the info reply sends the first three).
        /// </summary>
        private const int DragonRollDiamonds = 10;
        public int DragonPool;
        public readonly List<KeyValuePair<string, int>> DragonLastRound = new List<KeyValuePair<string, int>>();

        private readonly Dictionary<int, DragonHunt> _dragonHunts = new Dictionary<int, DragonHunt>();
        private readonly Random _dragonDie = new Random();

        private void AddDragonRequests()
        {
            // C_SHOW_DRAGON_HUNT_INFO: the board (StateChanges) with the marker and the rolls left.
            On<obretix_wwC_SHOW_DRAGON_HUNT_INFO>((client, state, request) => SendDragonInfo(client, state, request));
            // C_START_DRAGON_HUNT: one key and one roll are spent, the die (1..6) moves the marker on
            // around the board and the pool grows; a marker passing the start wins the pool (the
            // client's big reward, told before the roll reply); without rolls nothing moves, without
            // a key the roll is refused (104).
            On<obretix_wwC_START_DRAGON_HUNT>((client, state, request) =>
            {
                DragonHunt hunt = Hunt(state.playerId);
                if (hunt.rolls < 1 || hunt.rewardWaiting || !PayItem(client, state, DragonKey, 1))
                {
                    return;
                }
                int die = _dragonDie.Next(1, 7);
                hunt.rolls -= 1;
                DragonPool += DragonRollDiamonds;
                int pos = (hunt.pos - 1 + die) % state.dragonBoard.Count + 1;
                if (pos < hunt.pos)
                {
                    Give(client, state, 2, DragonPool);
                    DragonLastRound.Insert(0, new KeyValuePair<string, int>(client.role.Name, DragonPool));
                    obretix_wwS_SYN_PROPERTY big = new obretix_wwS_SYN_PROPERTY();
                    big.MapMsg.Add(new obretix_wwIntObjMapMsg { Key = (int)RewardTypeConstant.DRAGONBIGREWARD, IntValue = DragonPool });
                    Send(client, big);
                    DragonPool = 0;
                }
                hunt.pos = pos;
                hunt.rewardWaiting = true;
                Send(client, new obretix_wwS_START_DRAGON_HUNT { Pos = hunt.pos, ResTime = hunt.rolls, RandomNum = die });
            });
            // C_GET_DRAGON_REWARD: the slot the marker stopped on gives its item once (currencies as
            // money; a diamond winner is listed first).
            On<obretix_wwC_GET_DRAGON_REWARD>((client, state, request) =>
            {
                DragonHunt hunt = Hunt(state.playerId);
                obretix_wwdragonItemInfoMsg slot = state.dragonBoard.Find(s => s.Pos == request.Pos);
                if (!hunt.rewardWaiting || request.Pos != hunt.pos || slot == null)
                {
                    return;
                }
                hunt.rewardWaiting = false;
                GiveReward(client, state, "1," + slot.ItemId + "," + slot.ItemNum + ",1");
                if (slot.ItemId == Currencies[1])
                {
                    DragonLastRound.Insert(0, new KeyValuePair<string, int>(client.role.Name, slot.ItemNum));
                }
                Send(client, new obretix_wwS_GET_DRAGON_REWARD { ItemID = slot.ItemId, ItemNum = slot.ItemNum, Pos = request.Pos });
                // The open board's pool label and winners are redrawn from the info reply.
                SendDragonInfo(client, state, new obretix_wwC_SHOW_DRAGON_HUNT_INFO());
            });
        }

        /// <summary>
        /// The info reply: the board (StateChanges) with the marker, the rolls left, the pool and
        /// the latest three winners (the pool view has three icons).
        /// </summary>
        private void SendDragonInfo(Client client, PlayerState state, obretix_wwC_SHOW_DRAGON_HUNT_INFO request)
        {
            obretix_wwS_SHOW_DRAGON_HUNT_INFO reply = new obretix_wwS_SHOW_DRAGON_HUNT_INFO();
            StateChanges[typeof(obretix_wwC_SHOW_DRAGON_HUNT_INFO)](state, request, reply);
            DragonHunt hunt = Hunt(state.playerId);
            reply.Pos = hunt.pos;
            reply.ResTime = hunt.rolls;
            reply.Diamond = DragonPool;
            reply.PlayerName.AddRange(DragonLastRound.Take(3).Select(w => w.Key));
            reply.GetDiamond.AddRange(DragonLastRound.Take(3).Select(w => w.Value));
            Send(client, reply);
        }

        /// <summary>
        /// Every player in the game receives num roll keys (a gift): added to the keys it holds, else
        /// in the first free bag slot under a new backpack id.
        /// </summary>
        public void GiveDragonKeys(int num)
        {
            lock (_clients)
            {
                foreach (Client client in _clients.Values)
                {
                    if (client.role == null)
                    {
                        continue;
                    }
                    PlayerState state = State(client.role.PlayerID);
                    obretix_wwPlayerBackpackMsg key = state.bag.Find(i => i.ItemID == DragonKey);
                    if (key == null)
                    {
                        int slot = 0;
                        while (state.bag.Any(i => i.ItemIndex == slot))
                        {
                            slot++;
                        }
                        int id = state.bag.Concat(state.equipment).Max(i => i.PlayerBackpackID) + 1;
                        key = new obretix_wwPlayerBackpackMsg { PlayerBackpackID = id, ItemID = DragonKey, ItemIndex = slot, IsBinding = 1 };
                        state.bag.Add(key);
                    }
                    key.Num += num;
                    obretix_wwS_SYN_PLAYER_BACKPACK sync = new obretix_wwS_SYN_PLAYER_BACKPACK();
                    sync.BackPackList.Add(key);
                    Send(client, sync);
                }
            }
        }

        private DragonHunt Hunt(int playerId)
        {
            DragonHunt hunt;
            if (!_dragonHunts.TryGetValue(playerId, out hunt))
            {
                hunt = new DragonHunt();
                _dragonHunts[playerId] = hunt;
            }
            return hunt;
        }
    }
}
