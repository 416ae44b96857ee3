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
            /// The ruins board: the step count from the start (1 = first square), the throws made,
            /// the cooldown's end (seconds since the epoch, 0 none) and the throws still to be
            /// bought with bound diamonds.
            /// </summary>
            public int ruinsIndex = 1;
            public int ruinsThrows;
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
        /// An exchange of the points mall's table, within its LIMIT_NUM (0 no limit); the answer is
        /// the count made so far, unchanged for a refused one.
        /// </summary>
        private static int Exchange(PlayerState state, int shopId, int num)
        {
            Tables();
            T_base_exchange_shop row = LoadConfigManager.ExchangeShopContainer.list.Find(r => r.SHOP_ID == shopId);
            int made;
            state.exchanges.TryGetValue(shopId, out made);
            if (row == null || num <= 0 || row.LIMIT_NUM > 0 && made + num > row.LIMIT_NUM)
            {
                return made;
            }
            return state.exchanges[shopId] = made + num;
        }

        /// <summary>
        /// A guild tab exchange (TYPE 2) is paid in the player's guild contribution, NEED_NUM each:
        /// without a guild or enough of it, it is refused (the count made so far, unchanged).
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
                if (row != null && me != null && request.Num > 0 && me.Contribution >= row.NEED_NUM * request.Num)
                {
                    int before = made;
                    made = Exchange(state, request.ShopID, request.Num);
                    me.Contribution -= made > before ? row.NEED_NUM * request.Num : 0;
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
        /// A throw, with throws left and the cooldown not too far ahead: the dice fall 1 to 6 in turn
        /// and the walker moves that many squares. A refused throw answers the unchanged index.
        /// </summary>
        private static void RuinsThrow(PlayerState state, obretix_wwS_START_XINGXING reply)
        {
            int now = NowSeconds();
            if (state.ruinsTimes > 0 && state.ruinsCooldown - now <= RuinsMaxCooldown)
            {
                reply.RandomNum = state.ruinsThrows++ % 6 + 1;
                state.ruinsIndex += reply.RandomNum;
                state.ruinsTimes--;
                state.ruinsCooldown = Math.Max(now, state.ruinsCooldown) + RuinsThrowCooldown;
            }
            reply.Num = state.ruinsTimes;
            reply.Index = state.ruinsIndex;
            reply.CdTime = state.ruinsCooldown;
        }

        /// <summary>
        /// Throws bought: with bound diamonds (type 1) at most the bound buys left, with diamonds any number.
        /// </summary>
        private static void RuinsBuy(PlayerState state, obretix_wwC_BUY_XINGXING_NUM request, obretix_wwS_BUY_XINGXING_NUM reply)
        {
            int num = request.BuyType == 1 ? Math.Min(request.BuyNum, state.ruinsBindBuys) : request.BuyNum;
            if (request.BuyType == 1)
            {
                state.ruinsBindBuys -= num;
            }
            reply.XingNum = state.ruinsTimes += num;
            reply.ResNum = state.ruinsBindBuys;
        }
    }
}
