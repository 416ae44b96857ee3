// Stand-in for the game's server: the points mall's exchanges (counted per shop id, the log of them; the guild tab's paid in guild contribution) and the ruins dice board (throws, the walk along the squares, the cooldown, bought throws).
using System;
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
            /// Points mall exchanges made, by shop id.
            /// </summary>
            public readonly Dictionary<int, int> exchanges = new Dictionary<int, int>();
            /// <summary>
            /// The ruins board: the square counted over floors of 39 (1 = the first), the cooldown's
            /// end (seconds since the epoch, 0 none) and the throws still to be
            /// bought with bound diamonds.
            /// </summary>
            public int ruinsIndex = 1;
            public int ruinsCooldown;
            public int ruinsBindBuys = RuinsBindBuys;
        }

        /// <summary>
        /// Each throw adds 10 minutes of cooldown; more than 30 minutes ahead refuses a throw.
        /// </summary>
        private const int RuinsThrowCooldown = 600;
        private const int RuinsMaxCooldown = 1800;
        private const int RuinsBindBuys = 5;
        /// <summary>
        /// Dice a test sets for the next ruins throws, thrown before any is rolled.
        /// </summary>
        public static readonly Queue<int> RuinsDice = new Queue<int>();
        /// <summary>
        /// Resetting the cooldown costs this many diamonds (Pad_Ruins.OnClickMin's dialog); a cooldown
        /// already over is reset for nothing.
        /// </summary>
        private const int RuinsResetDiamonds = 25;

        private static int RuinsReset(PlayerState state)
        {
            if (state.ruinsCooldown <= NowSeconds() || Pay(state.client, state, 2, RuinsResetDiamonds))
            {
                state.ruinsCooldown = 0;
            }
            return state.ruinsCooldown;
        }

        /// <summary>
        /// An exchange of the points mall's table, within its LIMIT_NUM (0 no limit; beyond it
        /// ShopLimit), paid NEED_NUM each in gold (NEED_ITEM_ID 0) or that item (the guild tab's
        /// contribution is paid by its handler, the only one that exchanges them), gives GET_ITEM_INFO
        /// each; the answer is the count made so far, unchanged for a refused one.
        /// </summary>
        private static int Exchange(PlayerState state, int shopId, int num, bool guild = false)
        {
            Tables();
            T_base_exchange_shop row = LoadConfigManager.ExchangeShopContainer.list.Find(r => r.SHOP_ID == shopId);
            int made;
            state.exchanges.TryGetValue(shopId, out made);
            if (row == null || num <= 0 || (row.TYPE == 2) != guild)
            {
                return made;
            }
            if (row.LIMIT_NUM > 0 && made + num > row.LIMIT_NUM)
            {
                Send(state.client, new obretix_wwS_EXCEPTION_MSG { Code = ShopLimit });
                return made;
            }
            if (!guild && !(row.NEED_ITEM_ID == 0 ? Pay(state.client, state, 1, row.NEED_NUM * num) : PayItem(state.client, state, row.NEED_ITEM_ID, row.NEED_NUM * num)))
            {
                return made;
            }
            GiveReward(state.client, state, row.GET_ITEM_INFO, num);
            return state.exchanges[shopId] = made + num;
        }

        /// <summary>
        /// A guild tab exchange (TYPE 2) is paid in the player's guild contribution, NEED_NUM each:
        /// without a guild or enough of it, it is refused (ShortOfContribution; the count made so
        /// far, unchanged). The contribution left comes with the guild info.
        /// </summary>
        private void AddMallRequests()
        {
            On<obretix_wwC_SHOP_GUILD_EXCHANGE>((client, state, request) =>
            {
                Tables();
                T_base_exchange_shop row = LoadConfigManager.ExchangeShopContainer.list.Find(r => r.SHOP_ID == request.ShopID);
                GuildState g = GuildOf(client);
                obretix_wwGuildPlayerMsg me = g == null ? null : g.members.Find(m => m.PlayerID == client.role.PlayerID);
                int made;
                state.exchanges.TryGetValue(request.ShopID, out made);
                if (row != null && request.Num > 0 && (me == null || me.Contribution < row.NEED_NUM * request.Num))
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = ShortOfContribution });
                }
                else if (row != null && request.Num > 0)
                {
                    int before = made;
                    made = Exchange(state, request.ShopID, request.Num, true);
                    me.Contribution -= made > before ? row.NEED_NUM * request.Num : 0;
                    // The guild info (8101's answer, which reads no request) tells the client its
                    // contribution left before the reply redraws the mall's Coin.
                    _requests[8101](client, null);
                }
                Send(client, new obretix_wwS_SHOP_GUILD_EXCHANGE { ShopID = request.ShopID, NewNum = made });
            });
        }

        private static int NowSeconds()
        {
            return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }

        private static void RuinsInfo(PlayerState state, obretix_wwS_SHOW_XINGXING_INFO reply)
        {
            reply.Num = state.ruinsTimes;
            reply.Index = state.ruinsIndex;
            reply.ResTime = state.ruinsCooldown;
            reply.BuyTime = state.ruinsBindBuys;
        }

        /// <summary>
        /// A throw, with throws left and the cooldown not too far ahead: the die is rolled (1 to 6)
        /// and the walker moves as the client draws the board (Pad_Ruins.RollComplete): from square
        /// 16 (the index modulo 39) onto 30 + die; from 1-30 past 30 by die + 8, on into the next
        /// floor (31-38 skipped); else by die. It is given the square landed on's ITEM (t_base_yiji).
        /// A refused throw answers the unchanged index.
        /// </summary>
        private static void RuinsThrow(PlayerState state, obretix_wwS_START_XINGXING reply)
        {
            Tables();
            int now = NowSeconds();
            if (state.ruinsTimes > 0 && state.ruinsCooldown - now <= RuinsMaxCooldown)
            {
                reply.RandomNum = RuinsDice.Count > 0 ? RuinsDice.Dequeue() : Random.Shared.Next(1, 7);
                int slot = state.ruinsIndex % 39;
                state.ruinsIndex += slot == 16 ? 14 + reply.RandomNum : slot <= 30 && slot + reply.RandomNum > 30 ? reply.RandomNum + 8 : reply.RandomNum;
                T_base_yiji square = LoadConfigManager.xxyjContainer.list.Find(r => r.ID == state.ruinsIndex);
                GiveReward(state.client, state, square == null ? null : square.ITEM);
                state.ruinsTimes--;
                state.ruinsCooldown = Math.Max(now, state.ruinsCooldown) + RuinsThrowCooldown;
            }
            reply.Num = state.ruinsTimes;
            reply.Index = state.ruinsIndex;
            reply.CdTime = state.ruinsCooldown;
        }

        /// <summary>
        /// Throws bought: with bound diamonds (type 1) at most the bound buys left, with diamonds any
        /// number, each at the board's first row's COST_BIND or COST_DIAMOND (a short role buys none).
        /// </summary>
        private static void RuinsBuy(PlayerState state, obretix_wwC_BUY_XINGXING_NUM request, obretix_wwS_BUY_XINGXING_NUM reply)
        {
            Tables();
            int num = Math.Max(0, request.BuyType == 1 ? Math.Min(request.BuyNum, state.ruinsBindBuys) : request.BuyNum);
            T_base_yiji first = LoadConfigManager.xxyjContainer.list[0];
            if (!(request.BuyType == 1 ? Pay(state.client, state, 3, first.COST_BIND * num) : Pay(state.client, state, 2, first.COST_DIAMOND * num)))
            {
                num = 0;
            }
            if (request.BuyType == 1)
            {
                state.ruinsBindBuys -= num;
            }
            reply.XingNum = state.ruinsTimes += num;
            reply.ResNum = state.ruinsBindBuys;
        }
    }
}
