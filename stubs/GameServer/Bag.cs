// Stand-in for the game's server: the bag's requests whose effects come as pushed syncs (selling, using, the storage, wearing equipment, a cleared gem), the smithy's changes to one item and their costs.
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Message;
using Google.Protobuf;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>
        /// What a player keeps beside the bag: the storage, the quick-drug slots and the blood pool.
        /// </summary>
        private class BagState
        {
            public List<obretix_wwPlayerBackpackMsg> storage = new List<obretix_wwPlayerBackpackMsg>();
            public List<int> drugs = new List<int>();
            public int bloodPool;
            /// <summary>
            /// The refining furnace: level, exp, state (0 idle, 1 refining, 2 reward waiting) and
            /// refinings done.
            /// </summary>
            public int forgeLevel = 1;
            public int forgeExp;
            public int forgeState;
            public int forgeDone;
            /// <summary>
            /// Resets done, kept across starts as the client keeps its count (S_FORGE_START tells none).
            /// </summary>
            public int forgeResets;
            /// <summary>
            /// The fused refining's reward waiting: item id and count.
            /// </summary>
            public int[] forgeReward;
            /// <summary>
            /// The inlaid gems' bag entries (one gem each), by the item's PlayerBackpackID and hole,
            /// kept for their return to the bag when cleared.
            /// </summary>
            public Dictionary<(int, int), obretix_wwPlayerBackpackMsg> inlaid = new Dictionary<(int, int), obretix_wwPlayerBackpackMsg>();
            /// <summary>
            /// The equipment steps' levels reached, by step (none: 0).
            /// </summary>
            public Dictionary<int, int> steps = new Dictionary<int, int>();
        }

        /// <summary>
        /// Opening a gem hole costs this many diamonds (Pad_BuildEquip.OnOpenHoleTips checks it).
        /// </summary>
        private const int HoleDiamonds = 200;

        /// <summary>
        /// A furnace level-up short of its level's FORGE_EXP, and one at the last t_base_forge row
        /// (t_base_error_code).
        /// </summary>
        private const int ShortOfForgeExp = 4001;
        private const int ForgeAtTop = 4002;

        /// <summary>
        /// The role level the furnace opens at (Pad_BagData.FurnaceFusionMsgReturn), and the code of a start below it.
        /// </summary>
        private const int ForgeOpenLevel = 55;
        private const int ForgeClosed = 4006;

        /// <summary>
        /// The code of a use of an item with no use (t_base_item USE_TYPE 0).
        /// </summary>
        private const int NoUse = 4007;

        /// <summary>
        /// The codes of a furnace reset with nothing refining, and of one with no resets left.
        /// </summary>
        private const int ForgeNotRefining = 4008;
        private const int NoForgeResets = 4009;

        /// <summary>
        /// A blood-pool drug used adds this much to the pool per item.
        /// </summary>
        private const int BloodPerDrug = 100;

        /// <summary>
        /// The blood-pool drugs (item table SUB_TYPE 7002).
        /// </summary>
        private static readonly int[] BloodDrugs = { 110101 };

        private readonly Dictionary<int, BagState> _bagStates = new Dictionary<int, BagState>();

        private void AddBagRequests()
        {
            AddForgeRequests();
            On<obretix_wwC_SELL_BACKPACK_ITEM>((client, state, request) =>
            {
                StateChanges[typeof(obretix_wwC_SELL_BACKPACK_ITEM)](state, request, null);
                Deleted(client, request.PlayerBackpackID);
            });
            On<obretix_wwC_USE_BACKPACK_ITEM>((client, state, request) =>
            {
                obretix_wwPlayerBackpackMsg item = state.bag.Find(i => i.PlayerBackpackID == request.PlayerBackpackID);
                int num = Math.Max(request.Num, 1);
                Tables();
                if (item != null && LoadConfigManager.ItemContainer.dict[item.ItemID.ToString()].USE_TYPE == 0)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = NoUse });
                    return;
                }
                if (item == null || item.Num < num)
                {
                    return;
                }
                item.Num -= num;
                if (item.Num == 0)
                {
                    state.bag.Remove(item);
                }
                obretix_wwS_SYN_PLAYER_BACKPACK_PART part = new obretix_wwS_SYN_PLAYER_BACKPACK_PART();
                part.PbList.Add(new PlayerBackpackPartMsg { PlayerBackpackID = item.PlayerBackpackID, ItemIndex = item.ItemIndex, Num = item.Num });
                Send(client, part);
                if (BloodDrugs.Contains(item.ItemID))
                {
                    BagState bag = Bag(state);
                    bag.bloodPool += BloodPerDrug * num;
                    Send(client, new obretix_wwS_GET_BLOODPOOL_NUM { BloodNum = bag.bloodPool });
                }
                // A quick-slot drug heals its EFFECT_VALUE a use, up to the role's full hp.
                com.game.data.bean.T_base_item drug = LoadConfigManager.ItemContainer.dict[item.ItemID.ToString()];
                if (drug.TYPE == 7000 && drug.SUB_TYPE == 7004)
                {
                    Fighter me = FighterOf(state);
                    me.hp = Math.Min(me.hp + drug.EFFECT_VALUE * num, _data.hp);
                    Send(client, new obretix_wwS_SYN_FIGHTER_HP { FighterID = state.playerId.ToString(), Hp = me.hp });
                }
                // An exp potion (TYPE 1000, SUB_TYPE 1001) gives its EFFECT_VALUE of experience a use.
                GiveExp(client, state, drug.TYPE == 1000 && drug.SUB_TYPE == 1001 ? drug.EFFECT_VALUE * num : 0);
            });
            On<obretix_wwC_MOVE_ITEM_BAG_TO_STORAGE>((client, state, request) =>
            {
                obretix_wwPlayerBackpackMsg item = state.bag.Find(i => i.PlayerBackpackID == request.PlayerBackpackID);
                if (item == null)
                {
                    return;
                }
                state.bag.Remove(item);
                Bag(state).storage.Add(item);
                Deleted(client, new[] { item.PlayerBackpackID });
                SendStorage(client, state);
            });
            On<obretix_wwC_MOVE_ITEM_STORAGE_TO_BAG>((client, state, request) =>
            {
                BagState bag = Bag(state);
                obretix_wwPlayerBackpackMsg item = bag.storage.Find(i => i.PlayerBackpackID == request.PlayerBackpackID);
                if (item == null)
                {
                    return;
                }
                bag.storage.Remove(item);
                state.bag.Add(item);
                obretix_wwS_SYN_PLAYER_BACKPACK sync = new obretix_wwS_SYN_PLAYER_BACKPACK();
                sync.BackPackList.Add(item);
                Send(client, sync);
                SendStorage(client, state);
            });
            On<obretix_wwC_STORAGE_GET_BACKPACK_LIST>((client, state, request) => SendStorage(client, state));
            On<obretix_wwC_SHOW_DRUG_INFO>((client, state, request) =>
            {
                BagState bag = Bag(state);
                obretix_wwS_SHOW_DRUG_INFO reply = new obretix_wwS_SHOW_DRUG_INFO { BloodPool = bag.bloodPool };
                reply.DrugID.AddRange(bag.drugs);
                Send(client, reply);
            });
            On<obretix_wwC_PUT_DRUG>((client, state, request) =>
            {
                BagState bag = Bag(state);
                bag.drugs = request.DrugID.ToList();
                obretix_wwS_PUT_DRUG reply = new obretix_wwS_PUT_DRUG();
                reply.DrugID.AddRange(bag.drugs);
                Send(client, reply);
            });
            // The worn item at that position goes back to the bag in the freed slot.
            On<obretix_wwC_EQUIPMENT_PUT_ON>((client, state, request) =>
            {
                obretix_wwPlayerBackpackMsg item = state.bag.Find(i => i.PlayerBackpackID == request.PlayerBackpackID);
                if (item == null)
                {
                    return;
                }
                obretix_wwPlayerBackpackMsg old = state.equipment.Find(i => i.ItemIndex == request.Pos);
                state.bag.Remove(item);
                if (old != null)
                {
                    state.equipment.Remove(old);
                    old.ItemIndex = item.ItemIndex;
                    state.bag.Add(old);
                }
                item.ItemIndex = request.Pos;
                state.equipment.Add(item);
                Send(client, new obretix_wwS_EQUIPMENT_PUT_ON { PlayerBackpackID = item.PlayerBackpackID, EquipmentID = old == null ? 0 : old.PlayerBackpackID, Pos = request.Pos });
            });
            // A taken-off item goes to the first free bag slot.
            On<obretix_wwC_EQUIPMENT_PUT_DOWN>((client, state, request) =>
            {
                obretix_wwPlayerBackpackMsg item = state.equipment.Find(i => i.PlayerBackpackID == request.PlayerBackpackID);
                if (item == null)
                {
                    return;
                }
                state.equipment.Remove(item);
                int slot = 0;
                while (state.bag.Any(i => i.ItemIndex == slot))
                {
                    slot++;
                }
                item.ItemIndex = slot;
                state.bag.Add(item);
                obretix_wwS_SYN_PLAYER_BACKPACK sync = new obretix_wwS_SYN_PLAYER_BACKPACK();
                sync.BackPackList.Add(item);
                Send(client, sync);
            });
            // An equipment step (the role panel's) rises to its next t_base_character_class row: refused (3001)
            // while the step before is not advanced, below the row's LIMIT_LEVEL or without equipment of its
            // EQU_LEVEL and EQU_QUALITAT worn at each SUBTYPE position, past the step's last row (4003), or short
            // of its ITEM; the reply tells the step's new level.
            On<obretix_wwC_EQUIPMENT_UPLEVEL>((client, state, request) =>
            {
                Tables();
                BagState bag = Bag(state);
                int step = request.PreLevel, level, before;
                bag.steps.TryGetValue(step, out level);
                bag.steps.TryGetValue(step - 1, out before);
                com.game.data.bean.T_base_character_class row = LoadConfigManager.CharacterClassContainer.list.Find(r => r.CLASS_LEVEL == step && r.UPLEVEL == level + 1);
                if (row == null)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = AtTopLevel });
                }
                else if (before < 1 && LoadConfigManager.CharacterClassContainer.list.Any(r => r.CLASS_LEVEL == step - 1) || client.role.Level < int.Parse(row.LIMIT_LEVEL)
                    || !row.SUBTYPE.Split(',').All(pos => state.equipment.Any(i => i.ItemIndex == int.Parse(pos) && LoadConfigManager.ItemContainer.dict[i.ItemID.ToString()] is com.game.data.bean.T_base_item c
                        && c.TYPE == 6000 && c.LEVEL >= row.EQU_LEVEL && c.QUALITY >= row.EQU_QUALITAT)))
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = LevelTooLow });
                }
                else if (PayCost(client, state, 0, row.ITEM))
                {
                    bag.steps[step] = level + 1;
                    Send(client, new obretix_wwS_EQUIPMENT_UPLEVEL { AdvanceLevel = step, UpLevel = level + 1 });
                }
            });
            // Strengthening to the next level pays its t_base_strong_cost row (COST_MONEY gold, COST_ITEM);
            // a magic element (TYPE 6200, Pad_Partner's upgrade) pays t_base_partner_cost's COST_NUM
            // copies of itself from the bag. A paid strengthen fails past its row's RATE (per mille): the
            // reply keeps the level, which the client reads as a failure.
            On<obretix_wwC_BLACKSMITH_STRONG>((client, state, request) =>
            {
                Tables();
                obretix_wwPlayerBackpackMsg item = Item(state, request.PlayerBakcpackID);
                com.game.data.bean.T_base_strong_cost cost = null;
                com.game.data.bean.T_base_partner_cost copies;
                if (item != null && (LoadConfigManager.ItemContainer.dict[item.ItemID.ToString()].TYPE == 6200
                    ? LoadConfigManager.PartnerCostContainer.dic.TryGetValue(item.StrongLevel + 1, out copies) && PayItem(client, state, item.ItemID, copies.COST_NUM)
                    : LoadConfigManager.StrongCostContainer.dict.TryGetValue((item.StrongLevel + 1).ToString(), out cost) && PayCost(client, state, cost.COST_MONEY, cost.COST_ITEM)))
                {
                    if (cost == null || _random.Next(1000) < cost.RATE)
                    {
                        item.StrongLevel++;
                    }
                    Send(client, new obretix_wwS_BLACKSMITH_STRONG { PlayerBakcpackID = item.PlayerBackpackID, Location = request.Location, StrongLevel = item.StrongLevel });
                }
            });
            On<obretix_wwC_BLACKSMITH_OPEN_HOLE>((client, state, request) =>
            {
                obretix_wwPlayerBackpackMsg item = Item(state, request.PlayerBackpackID);
                if (item != null && !item.BesetMsg.Any(h => h.Key == request.Pos) && Pay(client, state, 2, HoleDiamonds))
                {
                    item.BesetMsg.Add(new obretix_wwIntIntMapMsg { Key = request.Pos });
                    obretix_wwS_BLACKSMITH_OPEN_HOLE reply = new obretix_wwS_BLACKSMITH_OPEN_HOLE { PlayerBackpackID = item.PlayerBackpackID, Location = request.Location };
                    reply.BesetMsg.AddRange(item.BesetMsg);
                    Send(client, reply);
                }
            });
            // The gem is named by its bag entry (Pad_BuildEquip sends the gem's PlayerBackpackID); one
            // gem of it leaves the bag (a bag sync) and the hole holds its item id.
            On<obretix_wwC_BLACKSMITH_BESET>((client, state, request) =>
            {
                obretix_wwPlayerBackpackMsg item = Item(state, request.PlayerBackpackID);
                obretix_wwIntIntMapMsg hole = item == null ? null : item.BesetMsg.FirstOrDefault(h => h.Key == request.Pos);
                obretix_wwPlayerBackpackMsg gem = state.bag.Find(i => i.PlayerBackpackID == request.GemID);
                if (hole != null && hole.Value == 0 && gem != null)
                {
                    obretix_wwPlayerBackpackMsg one = gem.Clone();
                    one.Num = 1;
                    if (--gem.Num == 0)
                    {
                        state.bag.Remove(gem);
                    }
                    Bag(state).inlaid[(item.PlayerBackpackID, request.Pos)] = one;
                    BagEntryChanged(client, state, gem);
                    hole.Value = gem.ItemID;
                    obretix_wwS_BLACKSMITH_BESET reply = new obretix_wwS_BLACKSMITH_BESET { PlayerBackpackID = item.PlayerBackpackID, Location = request.Location };
                    reply.BesetMsg.AddRange(item.BesetMsg);
                    Send(client, reply);
                }
            });
            // A cleared gem goes back to the bag as a given one: onto a stack of it, or to the first free slot.
            On<obretix_wwC_BLACK_SMITH_BESET_CLEAR>((client, state, request) =>
            {
                obretix_wwPlayerBackpackMsg item = Item(state, request.PlayerBackpackID);
                obretix_wwIntIntMapMsg hole = item == null ? null : item.BesetMsg.FirstOrDefault(h => h.Key == request.Pos);
                obretix_wwPlayerBackpackMsg gem;
                if (hole != null && Bag(state).inlaid.Remove((item.PlayerBackpackID, request.Pos), out gem))
                {
                    AddToBag(client, state, gem.ItemID, gem.Num, gem.IsBinding);
                }
                if (hole != null)
                {
                    hole.Value = 0;
                    obretix_wwS_BLACK_SMITH_BESET_CLEAR reply = new obretix_wwS_BLACK_SMITH_BESET_CLEAR { PlayerBackpackID = item.PlayerBackpackID, Location = request.Location };
                    reply.BesetMsg.AddRange(item.BesetMsg);
                    Send(client, reply);
                }
            });
            On<obretix_wwC_BLACK_SMITH_ENCHANT>((client, state, request) =>
            {
                obretix_wwPlayerBackpackMsg item = Item(state, request.PlayerBackpackID);
                if (item != null)
                {
                    item.EnchantLevel++;
                    Send(client, new obretix_wwS_BLACK_SMITH_ENCHANT { PlayerBackpackID = item.PlayerBackpackID, Location = request.Location, EnchantLevel = item.EnchantLevel });
                }
            });
            // Composing always succeeds, every one of the asked number: each pays the recipe's COST_ITEM
            // and MONEY gold (t_base_compose) and gives its TARGET_ITEM.
            On<obretix_wwC_BLACKSMITH_COMPOSE>((client, state, request) =>
            {
                Tables();
                com.game.data.bean.T_base_compose row = LoadConfigManager.ComposeContainer.list.Find(r => r.COMPOSE_ID == request.ComposeID);
                int num = Math.Max(request.Num, 1);
                if (row != null && PayCost(client, state, row.MONEY, row.COST_ITEM, num))
                {
                    AddToBag(client, state, int.Parse(row.TARGET_ITEM.Split(',')[0]), int.Parse(row.TARGET_ITEM.Split(',')[1]) * num, request.IsBind);
                    Send(client, new obretix_wwS_BLACKSMITH_COMPOSE { ComposeID = request.ComposeID, SuccessNum = num });
                }
            });
            // A wash draws new values for the item's washed properties (property 1 when it has none);
            // the confirmation makes them the item's.
            On<obretix_wwC_BLACK_SMITH_XILIAN>((client, state, request) =>
            {
                obretix_wwPlayerBackpackMsg item = Item(state, request.PlayerBackpackID);
                if (item == null || !PayWash(client, state, item, request.Idx))
                {
                    return;
                }
                IEnumerable<int> keys = item.XilianProMsg.Count == 0 ? new[] { 1 } : item.XilianProMsg.Select(p => p.Key);
                item.XilianProPreMsg.Clear();
                item.XilianProPreMsg.AddRange(keys.Select(k => new obretix_wwIntIntMapMsg { Key = k, Value = _random.Next(1, 100) }));
                obretix_wwS_BLACK_SMITH_XILIAN reply = new obretix_wwS_BLACK_SMITH_XILIAN { PlayerBackpackID = item.PlayerBackpackID, Location = request.Location };
                reply.XilianProPreMsg.AddRange(item.XilianProPreMsg.Select(p => new obretix_wwIntObjMapMsg { Key = p.Key, IntValue = p.Value }));
                Send(client, reply);
            });
            On<obretix_wwC_BLACK_SMITH_CONFIRMXILIAN>((client, state, request) =>
            {
                obretix_wwPlayerBackpackMsg item = Item(state, request.PlayerBackpackID);
                if (item == null || item.XilianProPreMsg.Count == 0)
                {
                    return;
                }
                item.XilianProMsg.Clear();
                item.XilianProMsg.AddRange(item.XilianProPreMsg);
                item.XilianProPreMsg.Clear();
                obretix_wwS_BLACK_SMITH_CONFIRMXILIAN reply = new obretix_wwS_BLACK_SMITH_CONFIRMXILIAN { PlayerBackpackID = item.PlayerBackpackID, Location = request.Location };
                reply.XilianProMsg.AddRange(item.XilianProMsg.Select(p => new obretix_wwIntObjMapMsg { Key = p.Key, IntValue = p.Value }));
                Send(client, reply);
            });
        }

        /// <summary>
        /// Lists a furnace level's refining cost (NEED_ITEM "id,num;..."), as the start's and reset's replies do.
        /// </summary>
        private static void AddNeedItems(IList<obretix_wwIntIntMapMsg> list, com.game.data.bean.T_base_forge level)
        {
            foreach (string[] e in level.NEED_ITEM.Split(';').Select(e => e.Split(',')))
            {
                list.Add(new obretix_wwIntIntMapMsg { Key = int.Parse(e[0]), Value = int.Parse(e[1]) });
            }
        }

        private void AddForgeRequests()
        {
            On<obretix_wwC_SHOW_FORGE_INFO>((client, state, request) =>
            {
                BagState bag = Bag(state);
                Send(client, new obretix_wwS_SHOW_FORGE_INFO { ForgeLevel = bag.forgeLevel, ForgeExp = bag.forgeExp, State = bag.forgeState, FinishNum = bag.forgeDone, ResetNum = ResetsLeft(bag) });
            });
            // A start, from role level 55 (Pad_BagData's check), pays its level's t_base_forge NEED_ITEM (the reply lists
            // it) and gives BASIC_EXP, told as 6121 (the level and exp the client's labels read).
            On<obretix_wwC_FORGE_START>((client, state, request) =>
            {
                Tables();
                BagState bag = Bag(state);
                com.game.data.bean.T_base_forge level = LoadConfigManager.ForgeContainer.dic[bag.forgeLevel];
                if (client.role.Level < ForgeOpenLevel)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = ForgeClosed });
                }
                else if (bag.forgeState == 0 && PayCost(client, state, 0, level.NEED_ITEM))
                {
                    bag.forgeState = 1;
                    bag.forgeExp += level.BASIC_EXP;
                    obretix_wwS_FORGE_START reply = new obretix_wwS_FORGE_START { State = bag.forgeState };
                    AddNeedItems(reply.MsgList, level);
                    Send(client, reply);
                    Send(client, new obretix_wwS_FORGE_UPLEVEL { ForgeLevel = bag.forgeLevel, ForgeExp = bag.forgeExp });
                }
            });
            // A level-up spends its level's FORGE_EXP; short of it, or with no next row, it is refused.
            On<obretix_wwC_FORGE_UPLEVEL>((client, state, request) =>
            {
                Tables();
                BagState bag = Bag(state);
                int need = LoadConfigManager.ForgeContainer.dic[bag.forgeLevel].FORGE_EXP;
                bool top = !LoadConfigManager.ForgeContainer.dic.ContainsKey(bag.forgeLevel + 1);
                if (top || bag.forgeExp < need)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = top ? ForgeAtTop : ShortOfForgeExp });
                    return;
                }
                bag.forgeLevel++;
                bag.forgeExp -= need;
                Send(client, new obretix_wwS_FORGE_UPLEVEL { ForgeLevel = bag.forgeLevel, ForgeExp = bag.forgeExp });
            });
            // A reset of the refining under way pays the furnace level's RESET_COST diamonds, at most its
            // RESET_TIMES in all, and draws the refining's cost again at that level (NEED_ITEM); the reply
            // tells the resets left. Below role level 55 it is refused as a start is; with nothing refining, or no
            // resets left, it is refused too.
            On<obretix_wwC_RESET_FORGE>((client, state, request) =>
            {
                Tables();
                BagState bag = Bag(state);
                com.game.data.bean.T_base_forge level = LoadConfigManager.ForgeContainer.dic[bag.forgeLevel];
                if (client.role.Level < ForgeOpenLevel)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = ForgeClosed });
                }
                else if (bag.forgeState != 1 || ResetsLeft(bag) <= 0)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = bag.forgeState != 1 ? ForgeNotRefining : NoForgeResets });
                }
                else if (Pay(client, state, 2, level.RESET_COST))
                {
                    bag.forgeResets++;
                    obretix_wwS_RESET_FORGE reply = new obretix_wwS_RESET_FORGE { ResetNum = ResetsLeft(bag) };
                    AddNeedItems(reply.MsgList, level);
                    Send(client, reply);
                }
            });
            // The fused reward is the t_base_forge_reward rows of groups 1 and 4 in turn (GET_ITEM, MIN_NUM).
            On<obretix_wwC_FORGE_FUSION>((client, state, request) =>
            {
                Tables();
                BagState bag = Bag(state);
                if (bag.forgeState == 1)
                {
                    List<com.game.data.bean.T_base_forge_reward> rows = LoadConfigManager.ForgeRewardContainer.list.FindAll(r => r.SUB_TYPE == 1 || r.SUB_TYPE == 4);
                    com.game.data.bean.T_base_forge_reward row = rows[bag.forgeDone % rows.Count];
                    bag.forgeReward = new[] { int.Parse(row.GET_ITEM), row.MIN_NUM };
                    bag.forgeState = 2;
                    bag.forgeDone++;
                    Send(client, new obretix_wwS_FORGE_FUSION { RewardID = bag.forgeReward[0], RewardNum = bag.forgeReward[1], ForgeNum = bag.forgeDone });
                }
            });
            On<obretix_wwC_GET_FORGE_REWARD>((client, state, request) =>
            {
                BagState bag = Bag(state);
                if (bag.forgeState == 2)
                {
                    AddToBag(client, state, bag.forgeReward[0], bag.forgeReward[1]);
                    bag.forgeState = 0;
                    Send(client, new obretix_wwS_GET_FORGE_REWARD { CrucibleState = bag.forgeState });
                }
            });
        }

        private readonly Random _random = new Random();

        /// <summary>
        /// The resets left: the furnace level's RESET_TIMES less those done.
        /// </summary>
        private static int ResetsLeft(BagState bag)
        {
            Tables();
            return LoadConfigManager.ForgeContainer.dic[bag.forgeLevel].RESET_TIMES - bag.forgeResets;
        }

        /// <summary>
        /// A wash pays the item's t_base_xilian_cost row (by the item's LEVEL and QUALITY): of the
        /// option group idx (1-based, split by '|') the first choice the bag holds, else the first
        /// choice bought at its SHOP_ID's DIAMOND price; an item without a row washes free.
        /// </summary>
        private static bool PayWash(Client client, PlayerState state, obretix_wwPlayerBackpackMsg item, int idx)
        {
            Tables();
            com.game.data.bean.T_base_item config = LoadConfigManager.ItemContainer.dict[item.ItemID.ToString()];
            com.game.data.bean.T_base_xilian_cost row = LoadConfigManager.XilianCostContainer.list.Find(r => r.LEVEL == config.LEVEL && r.QUALITY == config.QUALITY);
            if (row == null)
            {
                return true;
            }
            string[] groups = row.COSTITEM.Split('|');
            string[] choices = groups[Math.Min(Math.Max(idx, 1), groups.Length) - 1].Split(';');
            string held = choices.FirstOrDefault(c => state.bag.Where(i => i.ItemID == int.Parse(c.Split(',')[0])).Sum(i => i.Num) >= int.Parse(c.Split(',')[1]));
            com.game.data.bean.T_base_shop shop;
            if (held != null || !LoadConfigManager.ShopContainer.dict.TryGetValue(row.SHOP_ID.ToString(), out shop))
            {
                return PayCost(client, state, 0, held ?? choices[0]);
            }
            return Pay(client, state, 2, shop.DIAMOND * int.Parse(choices[0].Split(',')[1]));
        }

        /// <summary>
        /// Answers request T (by its wire id) with handle, for a player who has entered the game.
        /// </summary>
        private void On<T>(Action<Client, PlayerState, T> handle) where T : IMessage, new()
        {
            _requests[NetworkManager.MessageIds[typeof(T).Name]] = (client, data) =>
            {
                if (client.role == null)
                {
                    return;
                }
                T request = new T();
                request.MergeFrom(data);
                handle(client, State(client.role.PlayerID), request);
            };
        }

        private BagState Bag(PlayerState state)
        {
            BagState bag;
            if (!_bagStates.TryGetValue(state.playerId, out bag))
            {
                bag = new BagState();
                _bagStates[state.playerId] = bag;
            }
            return bag;
        }

        /// <summary>
        /// A bag or worn entry by its PlayerBackpackID, or null.
        /// </summary>
        private static obretix_wwPlayerBackpackMsg Item(PlayerState state, int playerBackpackId)
        {
            return state.bag.Concat(state.equipment).FirstOrDefault(i => i.PlayerBackpackID == playerBackpackId);
        }

        private static void Deleted(Client client, IEnumerable<int> ids)
        {
            obretix_wwS_SYN_PLAYER_BACKPACK_DELETE delete = new obretix_wwS_SYN_PLAYER_BACKPACK_DELETE();
            foreach (int id in ids)
            {
                delete.IdList.Add(id);
            }
            Send(client, delete);
        }

        private void SendStorage(Client client, PlayerState state)
        {
            obretix_wwS_STORAGE_GET_BACKPACK_LIST list = new obretix_wwS_STORAGE_GET_BACKPACK_LIST();
            Bag(state).storage.ForEach(list.BackPackList.Add);
            Send(client, list);
        }
    }
}
