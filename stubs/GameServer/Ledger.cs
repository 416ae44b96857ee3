// Stand-in for the game's server: each role's ledger (gold, diamonds, bound diamonds, experience and level), the one place a cost is taken or a reward given (money, table item costs and reward strings), and the state table's requests that pay or give (sign-in, gifts, packs, wing, aptitude, seven-day goals).
using System.Collections.Generic;
using System.Linq;
using Com.Message;
using com.game.data.bean;

namespace GameServer
{
    public partial class Server
    {
        private partial class PlayerState
        {
            /// <summary>
            /// The role's money by RewardTypeConstant kind (1 gold, 2 diamonds, 3 bound diamonds),
            /// from player.json at the role's first request, kept for the server's run.
            /// </summary>
            public int gold;
            public int diamond;
            public int bindDiamond;
            /// <summary>
            /// The experience gained toward the role's next level.
            /// </summary>
            public int exp;
            /// <summary>
            /// The connection the role last logged in on: what the state table's changes tell the
            /// client through.
            /// </summary>
            public Client client;
        }

        /// <summary>
        /// The S_EXCEPTION_MSG codes of a cost the role cannot pay, by kind (t_base_error_code).
        /// </summary>
        private const int ShortOfGold = 101;
        private const int ShortOfDiamond = 102;
        private const int ShortOfBindDiamond = 103;
        private const int ShortOfItem = 104;
        /// <summary>
        /// A purchase or exchange beyond its limit, and a guild exchange short of contribution
        /// (t_base_error_code; a code missing there shows nothing).
        /// </summary>
        private const int ShopLimit = 105;
        private const int ShortOfContribution = 106;

        private static int Balance(PlayerState state, int kind)
        {
            return kind == 1 ? state.gold : kind == 2 ? state.diamond : kind == 3 ? state.bindDiamond : 0;
        }

        /// <summary>
        /// Adds amount (negative to take) to a currency and tells the client the change
        /// (S_SYN_PROPERTY carries changes: RoleInfo.OnMoneyChange adds them).
        /// </summary>
        private static void Give(Client client, PlayerState state, int kind, int amount)
        {
            if (amount == 0)
            {
                return;
            }
            if (kind == 1)
            {
                state.gold += amount;
            }
            else if (kind == 2)
            {
                state.diamond += amount;
            }
            else if (kind == 3)
            {
                state.bindDiamond += amount;
            }
            else
            {
                return;
            }
            obretix_wwS_SYN_PROPERTY money = new obretix_wwS_SYN_PROPERTY();
            money.MapMsg.Add(new obretix_wwIntObjMapMsg { Key = kind, IntValue = amount });
            Send(client, money);
        }

        /// <summary>
        /// Gives experience: each time it reaches the need of the role's level (belongings.json
        /// levelExp, the need of level n its n-th entry; none past its last) the role rises a level
        /// and spends it. The client is told the gain and the new level (S_SYN_PROPERTY EXP, LEVEL:
        /// RoleInfo.SetPlayerLevel redraws the HUD's level and its level-gated icons).
        /// </summary>
        private static void GiveExp(Client client, PlayerState state, int amount)
        {
            if (amount <= 0)
            {
                return;
            }
            List<int> needs = Belongings<int>("levelExp");
            int level = client.role.Level;
            state.exp += amount;
            while (client.role.Level <= needs.Count && state.exp >= needs[client.role.Level - 1])
            {
                state.exp -= needs[client.role.Level - 1];
                client.role.Level++;
            }
            obretix_wwS_SYN_PROPERTY sync = new obretix_wwS_SYN_PROPERTY();
            sync.MapMsg.Add(new obretix_wwIntObjMapMsg { Key = (int)RewardTypeConstant.EXP, IntValue = amount });
            if (client.role.Level != level)
            {
                sync.MapMsg.Add(new obretix_wwIntObjMapMsg { Key = (int)RewardTypeConstant.LEVEL, IntValue = client.role.Level });
            }
            Send(client, sync);
        }

        /// <summary>
        /// The offline reward's experience, as the welfare hall shows it (Pad_WelFare.CalExpByTime):
        /// the t_base_offline_exp row of the role's level, EXP x min(battle value / MONHP x 0.24 x
        /// level, 40) a minute offline.
        /// </summary>
        private int OfflineExp(PlayerState state)
        {
            Tables();
            int level = state.client.role.Level;
            T_base_offline_exp row = LoadConfigManager.offLineExpContainer.list.Find(r => r.LEVEL_MIN <= level && r.LEVEL_MAX >= level);
            return row == null ? 0 : (int)(row.EXP * System.Math.Min((float)_data.battleValue / row.MONHP * 0.24f * level, 40f) * state.activities.offlineMinutes);
        }

        /// <summary>
        /// Takes amount of a currency; a role short of it is refused with its error code and keeps
        /// what it has.
        /// </summary>
        private static bool Pay(Client client, PlayerState state, int kind, int amount)
        {
            if (amount < 0 || Balance(state, kind) < amount)
            {
                Send(client, new obretix_wwS_EXCEPTION_MSG { Code = kind == 1 ? ShortOfGold : kind == 2 ? ShortOfDiamond : ShortOfBindDiamond });
                return false;
            }
            Give(client, state, kind, -amount);
            return true;
        }

        /// <summary>
        /// Takes num of an item from the bag's entries of it, first entry first, with bag syncs; a
        /// role holding fewer is refused with ShortOfItem and keeps them.
        /// </summary>
        private static bool PayItem(Client client, PlayerState state, int itemId, int num)
        {
            if (state.bag.Where(i => i.ItemID == itemId).Sum(i => i.Num) < num)
            {
                Send(client, new obretix_wwS_EXCEPTION_MSG { Code = ShortOfItem });
                return false;
            }
            foreach (obretix_wwPlayerBackpackMsg item in state.bag.Where(i => i.ItemID == itemId).ToList())
            {
                if (num == 0)
                {
                    break;
                }
                int taken = System.Math.Min(num, item.Num);
                item.Num -= taken;
                num -= taken;
                if (item.Num == 0)
                {
                    state.bag.Remove(item);
                }
                BagEntryChanged(client, state, item);
            }
            return true;
        }

        /// <summary>
        /// The currencies as reward items (t_base_item 142101 gold, 142106 diamonds, 142102 bound
        /// diamonds), by kind - 1.
        /// </summary>
        private static readonly int[] Currencies = { 142101, 142106, 142102 };

        /// <summary>
        /// Takes gold and a table's item cost ("id,num" entries joined by ';'), all or nothing: a role
        /// short of any is refused with that one's error code and keeps everything.
        /// </summary>
        private static bool PayCost(Client client, PlayerState state, int gold, string items, int times = 1)
        {
            List<int[]> costs = (items ?? string.Empty).Split(';').Where(e => e.Contains(',')).Select(e => e.Split(',').Select(int.Parse).ToArray()).ToList();
            if (costs.Any(c => state.bag.Where(i => i.ItemID == c[0]).Sum(i => i.Num) < c[1] * times))
            {
                Send(client, new obretix_wwS_EXCEPTION_MSG { Code = ShortOfItem });
                return false;
            }
            if (!Pay(client, state, 1, gold * times))
            {
                return false;
            }
            costs.ForEach(c => PayItem(client, state, c[0], c[1] * times));
            return true;
        }

        /// <summary>
        /// Gives a table's reward string times over (entries "type,itemId[,num[,bind]]" joined by ';',
        /// as LoadConfigManager.getFullItems reads them): currencies as money, other items into the
        /// bag (bound when bind is 1).
        /// </summary>
        private static void GiveReward(Client client, PlayerState state, string reward, int times = 1)
        {
            foreach (string[] f in (reward ?? string.Empty).Split(';').Select(e => e.Split(',')).Where(f => f.Length > 1))
            {
                int id = int.Parse(f[1]), num = (f.Length > 2 ? int.Parse(f[2]) : 1) * times;
                if (Currencies.Contains(id))
                {
                    Give(client, state, System.Array.IndexOf(Currencies, id) + 1, num);
                }
                else
                {
                    AddToBag(client, state, id, num, f.Length > 3 && f[3] == "1" ? 1 : 0);
                }
            }
        }

        /// <summary>
        /// A day of this month signed (today free, a missed day for cost diamonds) gives the board's
        /// next slot's reward (t_base_common_reward REWARD_TYPE 3 whose REQUIREMENT is the count of
        /// days signed, as Pad_WelFare.InitDailySign fills the slots), taken.
        /// </summary>
        private static void SignIn(PlayerState state, int day, int cost)
        {
            if (day < 1 || day > System.DateTime.Now.Day || (state.activities.signDays & Bit(day)) != 0 || !Pay(state.client, state, 2, cost))
            {
                return;
            }
            Sign(state.activities, day);
            Tables();
            T_base_common_reward row = LoadConfigManager.CommonRewardContainer.list.Find(r => r.REWARD_TYPE == 3 && r.REQUIREMENT == System.Numerics.BitOperations.PopCount((uint)state.activities.signDays));
            if (row != null)
            {
                GiveReward(state.client, state, row.REWARD);
                state.activities.signRewards |= Bit(day);
            }
        }

        /// <summary>
        /// A common reward (t_base_common_reward by id) claimed once: added to the list and given.
        /// </summary>
        private static void ClaimOnce(PlayerState state, List<int> claimed, int rewardId)
        {
            Tables();
            T_base_common_reward row;
            if (!claimed.Contains(rewardId) && LoadConfigManager.CommonRewardContainer.dict.TryGetValue(rewardId.ToString(), out row))
            {
                claimed.Add(rewardId);
                GiveReward(state.client, state, row.REWARD);
            }
        }

        /// <summary>
        /// The wing raised one level, paying its level's row of t_base_wing (COST_MONEY gold,
        /// COST_ITEM); the top row or a short role keeps the level.
        /// </summary>
        private static int WingUpLevel(PlayerState state)
        {
            Tables();
            T_base_wing row;
            if (LoadConfigManager.wingContainer.dict.ContainsKey(state.wingLevel + 1) && LoadConfigManager.wingContainer.dict.TryGetValue(state.wingLevel, out row) && PayCost(state.client, state, row.COST_MONEY, row.COST_ITEM))
            {
                state.wingLevel++;
            }
            return state.wingLevel;
        }

        /// <summary>
        /// A discount pack (reward id 100 + TSHOW_TYPE, t_base_tehui_show of the role's career)
        /// bought once at its shop row's DIAMOND price gives its TSHOW_REWARD.
        /// </summary>
        private static void BuyDiscountPackage(PlayerState state, int rewardId)
        {
            Tables();
            T_base_tehui_show row = LoadConfigManager.TehuiShowContainer.list.Find(r => r.TSHOW_TYPE == rewardId - 100 && r.TH_CAREER == state.client.role.Career);
            T_base_shop shop;
            if (row != null && !state.activities.discountPackages.Contains(rewardId) && LoadConfigManager.ShopContainer.dict.TryGetValue(row.SHOP_ID.ToString(), out shop) && Pay(state.client, state, 2, shop.DIAMOND))
            {
                state.activities.discountPackages.Add(rewardId);
                GiveReward(state.client, state, row.TSHOW_REWARD);
            }
        }

        /// <summary>
        /// A reached seven-day goal's reward (t_base_sevendayaim REWARD_INFO) taken once.
        /// </summary>
        private static int TakeSevenDayAim(PlayerState state, int aimId)
        {
            Tables();
            SevenDayProgress(state.activities, state.client.role.Level);
            int taken = TakeSevenDayReward(state.activities, aimId);
            T_base_sevendayaim row;
            if (taken == 1 && LoadConfigManager.SevenDayAimContainer.dict.TryGetValue(aimId.ToString(), out row))
            {
                GiveReward(state.client, state, row.REWARD_INFO);
            }
            return taken;
        }

        /// <summary>
        /// The partner's aptitude raised one level, paying its level's t_base_partner_genlvl
        /// COST_ITEM; past the table's last row (refused with its tip), or short, it keeps its level.
        /// </summary>
        private static int PartnerUpAptitude(PlayerState state, int playerBackpackId)
        {
            Tables();
            obretix_wwPlayerBackpackMsg partner = Partner(state, playerBackpackId);
            if (partner == null)
            {
                return 0;
            }
            if (!LoadConfigManager.PartnerGenlvlContainer.dic.ContainsKey(partner.ZizhiLevel + 1))
            {
                Send(state.client, new obretix_wwS_EXCEPTION_MSG { Code = AtTopLevel });
            }
            else if (PayCost(state.client, state, 0, LoadConfigManager.PartnerGenlvlContainer.dic[partner.ZizhiLevel].COST_ITEM))
            {
                partner.ZizhiLevel++;
            }
            return partner.ZizhiLevel;
        }
    }
}
