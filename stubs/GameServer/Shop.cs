// Stand-in for the game's server: the trade market (one for the server's run: each role's listings, log and earnings; the bag synced), shop purchases, VIP time, the first top-up gift and its cumulative tiers, the rebate hall (investments, top-up rebates) and the boss auction (lots, bids, the sales at its end).
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Com.Message;
using com.game.data.bean;
using Google.Protobuf;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>
        /// A player's side of the trade market: what it has on sale and what it did there.
        /// </summary>
        private class Market
        {
            /// <summary>
            /// The shop's name once opened (the login data's TradeMarketOpen/TradeMarketName).
            /// </summary>
            public string shopName;
            public long vipEndTime;
            /// <summary>
            /// The rebate hall: the level investment and the levels claimed, the week investment's
            /// start (seconds) and the days claimed (bit day-1).
            /// </summary>
            public int levelInvest;
            public readonly Dictionary<int, int> levelClaimed = new Dictionary<int, int>();
            public int weekInvestTime;
            public int weekClaimed;
            /// <summary>
            /// Top-ups the billing reported paid (only a test's TopUp): diamonds today and in all,
            /// the single top-up rebate's claims left by REQUIRE_VALUE, and whether today's
            /// cumulative rebate was claimed.
            /// </summary>
            public int todayPay;
            public int totalPay;
            public readonly Dictionary<int, int> singlePay = new Dictionary<int, int>();
            public bool dayRebateClaimed;
            /// <summary>
            /// The first top-up's gift taken (the login's and the claim's flag bit 0).
            /// </summary>
            public bool firstPayTaken;
            /// <summary>
            /// The first top-up's cumulative tiers claimed (t_base_open_activity TYPE 291 REWARD_IDs).
            /// </summary>
            public readonly List<int> sumPayClaimed = new List<int>();
            public readonly List<obretix_wwTradeMarketMsg> listings = new List<obretix_wwTradeMarketMsg>();
            public readonly List<TradeMarketLogMsg> log = new List<TradeMarketLogMsg>();
            /// <summary>
            /// Diamonds the listings sold have earned, not yet collected.
            /// </summary>
            public int earnings;
            /// <summary>
            /// Shelf cells past the client's 4 (Pad_PlayerShopData.MyShelfItemNum = 4 + S_TRADE_MARKET_BUYGRID.Num):
            /// a shop starts with the 9 the client shows.
            /// </summary>
            public int gridNum = 5;
            /// <summary>
            /// Shop purchases: counts bought by item id, per currency (14 bound diamonds, 15 diamonds).
            /// </summary>
            public readonly Dictionary<int, Dictionary<int, int>> bought = new Dictionary<int, Dictionary<int, int>> { [14] = new Dictionary<int, int>(), [15] = new Dictionary<int, int>() };
        }

        /// <summary>
        /// Log operations: 1 put on sale, 2 bought, 3 taken back.
        /// </summary>
        private const int LogSell = 1, LogBuy = 2, LogGetBack = 3;

        /// <summary>
        /// Refusals (t_base_error_code): a shop opened with a blank name, a purchase of a listing no
        /// longer on the market, an auction bid not above the lot's top one.
        /// </summary>
        private const int BlankShopName = 8520, ListingGone = 8509, BidNotAbove = 3040;

        /// <summary>
        /// The t_base_common_constant key of a shelf cell's price in diamonds.
        /// </summary>
        private const string ShelfCellPrice = "8522";

        private static readonly ConditionalWeakTable<PlayerState, Market> Markets = new ConditionalWeakTable<PlayerState, Market>();

        private static Market MarketOf(PlayerState state)
        {
            return Markets.GetValue(state, s => new Market());
        }

        /// <summary>
        /// The trade ids given so far in the server's run (one market: a trade id names one listing).
        /// </summary>
        private int _nextTradeId = 1;

        /// <summary>
        /// Every role's listings of the item (0 any item), cheapest first.
        /// </summary>
        private IEnumerable<obretix_wwTradeMarketMsg> Listings(int itemId)
        {
            return _states.Values.SelectMany(s => MarketOf(s).listings).Where(l => itemId == 0 || l.PbMsg.ItemID == itemId).OrderBy(l => l.Diamond);
        }

        /// <summary>
        /// Puts num of a bag entry on sale at a price; the bag keeps what is left.
        /// </summary>
        private obretix_wwTradeMarketMsg MarketSell(PlayerState state, obretix_wwC_TRADE_MARKET_SELL sell)
        {
            obretix_wwPlayerBackpackMsg item = state.bag.Find(i => i.PlayerBackpackID == sell.PlayerBackpackID);
            if (item == null || sell.Num <= 0 || sell.Num > item.Num || sell.Diamond <= 0)
            {
                return null;
            }
            Market market = MarketOf(state);
            obretix_wwPlayerBackpackMsg onSale = item.Clone();
            onSale.Num = sell.Num;
            item.Num -= sell.Num;
            if (item.Num == 0)
            {
                state.bag.Remove(item);
            }
            obretix_wwTradeMarketMsg listing = new obretix_wwTradeMarketMsg { TradeID = _nextTradeId++, RewardType = sell.RewardType, Diamond = sell.Diamond, TotalDiamond = sell.Diamond * sell.Num, Num = sell.Num, PbMsg = onSale };
            market.listings.Add(listing);
            market.log.Add(new TradeMarketLogMsg { CreateTime = System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), RewardType = sell.RewardType, ItemID = onSale.ItemID, Diamond = sell.Diamond, TotalDiamond = sell.Diamond * sell.Num, Operation = LogSell });
            return listing;
        }

        /// <summary>
        /// The bag entry's new count (or its removal) to the client.
        /// </summary>
        private static void BagEntryChanged(Client client, PlayerState state, obretix_wwPlayerBackpackMsg item)
        {
            if (!state.bag.Contains(item))
            {
                Deleted(client, new[] { item.PlayerBackpackID });
                return;
            }
            obretix_wwS_SYN_PLAYER_BACKPACK_PART part = new obretix_wwS_SYN_PLAYER_BACKPACK_PART();
            part.PbList.Add(new PlayerBackpackPartMsg { PlayerBackpackID = item.PlayerBackpackID, ItemIndex = item.ItemIndex, Num = item.Num });
            Send(client, part);
        }

        /// <summary>
        /// Takes a listing off the market (bought or taken back), logging it; null when there is none.
        /// </summary>
        private static obretix_wwTradeMarketMsg MarketTake(PlayerState state, int tradeId, int operation)
        {
            Market market = MarketOf(state);
            obretix_wwTradeMarketMsg listing = market.listings.Find(l => l.TradeID == tradeId);
            if (listing != null)
            {
                market.listings.Remove(listing);
                market.log.Add(new TradeMarketLogMsg { CreateTime = System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), RewardType = listing.RewardType, ItemID = listing.PbMsg.ItemID, Diamond = listing.Diamond, TotalDiamond = listing.TotalDiamond, Operation = operation });
            }
            return listing;
        }

        /// <summary>
        /// A shop row's item bought num times in the currency type (14 or 15; 1, which the settings
        /// pad's and the practice guide's buys send, pays as the buy tip shows the price: DIAMOND, else
        /// BIND_DIAMOND), within the row's limit
        /// (LIMIT_NUM, 0 for none) and paid at the row's price in that currency (BIND_DIAMOND or
        /// DIAMOND, as the shop shows it): the reply names the item and the count; a refused purchase
        /// answers item 0 after its error (ShopLimit, or the currency short).
        /// </summary>
        private static void ShopBuy(Client client, PlayerState state, obretix_wwC_SHOP_BUY buy, obretix_wwS_SHOP_BUY reply)
        {
            Tables();
            T_base_shop row = LoadConfigManager.ShopContainer.list.Find(r => r.SHOP_ID == buy.ShopID);
            Dictionary<int, int> bought;
            int type = buy.Type == 1 && row != null ? (row.DIAMOND > 0 ? 15 : 14) : buy.Type;
            if (row == null || buy.Num <= 0 || !MarketOf(state).bought.TryGetValue(type, out bought))
            {
                return;
            }
            int item = int.Parse(row.ITEM_ID);
            int before;
            bought.TryGetValue(item, out before);
            if (row.LIMIT_NUM > 0 && before + buy.Num > row.LIMIT_NUM)
            {
                Send(client, new obretix_wwS_EXCEPTION_MSG { Code = ShopLimit });
                return;
            }
            if (!(type == 14 ? Pay(client, state, 3, row.BIND_DIAMOND * buy.Num) : Pay(client, state, 2, row.DIAMOND * buy.Num)))
            {
                return;
            }
            bought[item] = before + buy.Num;
            reply.ItemID = item;
            reply.NewNum = buy.Num;
        }

        private static void ShopBuyLog(PlayerState state, obretix_wwS_SHOP_BUY_LOG reply)
        {
            foreach (KeyValuePair<int, int> p in MarketOf(state).bought[14])
            {
                reply.LogMsg.Add(new obretix_wwIntIntMapMsg { Key = p.Key, Value = p.Value });
            }
            foreach (KeyValuePair<int, int> p in MarketOf(state).bought[15])
            {
                reply.DiamandShopMsg.Add(new obretix_wwIntIntMapMsg { Key = p.Key, Value = p.Value });
            }
        }

        /// <summary>
        /// The level investment and what each level of t_base_level_invest has given (0 none yet).
        /// </summary>
        private static void LevelInvestInfo(PlayerState state, obretix_wwS_REBATE_HALL_LEVEL_INVEST_INFO info)
        {
            Tables();
            Market market = MarketOf(state);
            info.InvestDiamond = market.levelInvest;
            foreach (T_base_level_invest row in LoadConfigManager.LevelInvestContainer.list)
            {
                int given;
                market.levelClaimed.TryGetValue(row.LEVEL, out given);
                info.ReceivedReward.Add(new obretix_wwIntIntMapMsg { Key = row.LEVEL, Value = given });
            }
        }

        /// <summary>
        /// A level's share of the level investment (MULTI percent, t_base_level_invest): a claim
        /// brings what the level has given up to its share of what is invested now, so a raised
        /// investment pays the rest, in bound diamonds; the reply tells what the level has given.
        /// </summary>
        private static void LevelInvestReceive(PlayerState state, int level, obretix_wwS_REBATE_HALL_LEVEL_INVEST_RECEIVE reply)
        {
            Tables();
            Market market = MarketOf(state);
            T_base_level_invest row = LoadConfigManager.LevelInvestContainer.list.Find(r => r.LEVEL == level);
            reply.Level = level;
            int given;
            market.levelClaimed.TryGetValue(level, out given);
            if (row != null && market.levelInvest > 0)
            {
                Give(state.client, state, 3, market.levelInvest * row.MULTI / 100 - given);
                market.levelClaimed[level] = given = market.levelInvest * row.MULTI / 100;
            }
            reply.BindDiamond = given;
        }

        /// <summary>
        /// The week investment's bound diamonds by day (SRebateHallWeekInvesInfotHandler's list).
        /// </summary>
        private static readonly int[] WeekInvestDays = { 200, 50, 50, 50, 50, 50, 50 };

        /// <summary>
        /// Day pos of the week investment, once it has come (day 1 is the day of the investment),
        /// gives its bound diamonds once.
        /// </summary>
        private static void WeekInvestReceive(PlayerState state, int pos, obretix_wwS_REBATE_HALL_WEEK_INVEST_RECEIVE reply)
        {
            Market market = MarketOf(state);
            long days = (System.DateTimeOffset.UtcNow.ToUnixTimeSeconds() - market.weekInvestTime) / 86400 + 1;
            if (market.weekInvestTime != 0 && pos >= 1 && pos <= 7 && pos <= days && (market.weekClaimed & 1 << (pos - 1)) == 0)
            {
                Give(state.client, state, 3, WeekInvestDays[pos - 1]);
                market.weekClaimed |= 1 << (pos - 1);
            }
            else
            {
                Send(state.client, new obretix_wwS_EXCEPTION_MSG { Code = InvestDayNotReached });
            }
            reply.InvestFlag = market.weekClaimed;
        }

        /// <summary>
        /// The top-up totals and the claims left of every single top-up rebate amount.
        /// </summary>
        private static obretix_wwPlayerWealthExtMsg WealthExt(PlayerState state)
        {
            Tables();
            Market market = MarketOf(state);
            obretix_wwPlayerWealthExtMsg ext = new obretix_wwPlayerWealthExtMsg { TotalPayDiamond = market.totalPay, TodayPayDiamond = market.todayPay };
            foreach (int amount in LoadConfigManager.OpenActivityContainer.list.Where(r => r.TYPE == 281 && r.DAYS == 999).Select(r => int.Parse(r.REQUIRE_VALUE)))
            {
                int times;
                market.singlePay.TryGetValue(amount, out times);
                ext.SinglePay.Add(new obretix_wwIntIntMapMsg { Key = amount, Value = times });
            }
            return ext;
        }

        /// <summary>
        /// The billing reports a top-up of diamonds paid by every player in the game (a test's own
        /// call; the billing stand-in never pays): the diamonds are credited, counted today and in
        /// all, and earn one claim of the highest single top-up rebate (t_base_open_activity TYPE
        /// 281) they reach.
        /// </summary>
        public void TopUp(int diamonds)
        {
            Tables();
            int[] tiers = LoadConfigManager.OpenActivityContainer.list.Where(r => r.TYPE == 281).Select(r => int.Parse(r.REQUIRE_VALUE)).Where(v => v <= diamonds).ToArray();
            lock (_clients)
            {
                foreach (Client client in _clients.Values)
                {
                    if (client.role == null)
                    {
                        continue;
                    }
                    PlayerState state = State(client.role.PlayerID);
                    Market market = MarketOf(state);
                    market.todayPay += diamonds;
                    market.totalPay += diamonds;
                    Give(client, state, 2, diamonds);
                    if (tiers.Length > 0)
                    {
                        int times;
                        market.singlePay.TryGetValue(tiers.Max(), out times);
                        market.singlePay[tiers.Max()] = times + 1;
                    }
                    Send(client, new obretix_wwS_GET_PLAYER_WEALTH_EXT { ExtMsg = WealthExt(state) });
                }
            }
        }

        /// <summary>
        /// One claim of a single top-up rebate row, while its top-up left one, gives its REWARD_INFO:
        /// the reply gives the claims left for its amount.
        /// </summary>
        private static void SinglePayReceive(PlayerState state, int rewardId, obretix_wwS_REBATE_HALL_SINGLE_PAY_RECEIVE reply)
        {
            Tables();
            T_base_open_activity row = LoadConfigManager.OpenActivityContainer.list.Find(r => r.TYPE == 281 && r.REWARD_ID == rewardId);
            Market market = MarketOf(state);
            int times;
            if (row == null || !market.singlePay.TryGetValue(int.Parse(row.REQUIRE_VALUE), out times))
            {
                return;
            }
            reply.PayDiamond = int.Parse(row.REQUIRE_VALUE);
            if (times > 0)
            {
                GiveReward(state.client, state, row.REWARD_INFO);
            }
            reply.Times = market.singlePay[reply.PayDiamond] = System.Math.Max(0, times - 1);
        }

        /// <summary>
        /// A claim of a first top-up's cumulative tier (t_base_open_activity TYPE 291), once the total
        /// top-up reaches its REQUIRE_VALUE, gives its REWARD_INFO once.
        /// </summary>
        private static void SumPayReceive(PlayerState state, int rewardId)
        {
            Tables();
            T_base_open_activity row = LoadConfigManager.OpenActivityContainer.list.Find(r => r.TYPE == 291 && r.REWARD_ID == rewardId);
            Market market = MarketOf(state);
            if (row != null && !market.sumPayClaimed.Contains(rewardId) && market.totalPay >= int.Parse(row.REQUIRE_VALUE))
            {
                market.sumPayClaimed.Add(rewardId);
                GiveReward(state.client, state, row.REWARD_INFO);
            }
        }

        /// <summary>
        /// Today's cumulative rebate (t_base_common_reward 100), once today's top-ups reach its
        /// REQUIREMENT, gives its REWARD once: the daily flag's bit 5 marks it claimed.
        /// </summary>
        private static int DaySumPayReceive(PlayerState state)
        {
            Tables();
            Market market = MarketOf(state);
            T_base_common_reward row = LoadConfigManager.CommonRewardContainer.dict["100"];
            if (!market.dayRebateClaimed && market.todayPay >= row.REQUIREMENT)
            {
                market.dayRebateClaimed = true;
                GiveReward(state.client, state, row.REWARD);
            }
            return market.dayRebateClaimed ? 1 << 5 : 0;
        }

        /// <summary>
        /// Sent after the login data: the rebate hall's investments, which the client never asks for.
        /// </summary>
        private static void SendRebateHall(Client client, PlayerState state)
        {
            obretix_wwS_REBATE_HALL_LEVEL_INVEST_INFO level = new obretix_wwS_REBATE_HALL_LEVEL_INVEST_INFO();
            StateChanges[typeof(obretix_wwC_REBATE_HALL_LEVEL_INVEST_INFO)](state, null, level);
            Send(client, level);
            obretix_wwS_REBATE_HALL_WEEK_INVEST_INFO week = new obretix_wwS_REBATE_HALL_WEEK_INVEST_INFO();
            StateChanges[typeof(obretix_wwC_REBATE_HALL_WEEK_INVEST_INFO)](state, null, week);
            Send(client, week);
        }

        /// <summary>
        /// The client's config tables (resources/config), loaded once when the server runs alone.
        /// </summary>
        private static void Tables()
        {
            if (LoadConfigManager.ShopContainer == null)
            {
                LoadConfigManager.Load();
            }
        }

        /// <summary>
        /// A lot of the boss auction: the item, the boss it dropped from, and the top bid so far.
        /// </summary>
        private class Lot
        {
            public int bossId;
            public int itemId;
            public int price;
            public string bidder = string.Empty;
            public int bidderId;
        }

        private readonly Dictionary<int, Lot> _lots = new Dictionary<int, Lot>();

        /// <summary>
        /// The lots sold at the auctions' ends, the latest first, at most 15.
        /// </summary>
        private readonly List<obretix_wwAuctionLogMessage> _auctionLog = new List<obretix_wwAuctionLogMessage>();

        private void AddAuctionRequests()
        {
            AddMallRequests();
            // The trade market's sale, purchase and take-back change the bag: the bag sync goes
            // before the reply, which rebuilds the sellable list from the bag. What is bought goes
            // into the bag; what is taken back returns to its entry (or as it was, when that is gone).
            // A sale of more than the entry holds is refused (ShortOfItem).
            On<obretix_wwC_TRADE_MARKET_SELL>((client, state, request) =>
            {
                obretix_wwPlayerBackpackMsg item = state.bag.Find(i => i.PlayerBackpackID == request.PlayerBackpackID);
                if (item != null && request.Num > item.Num)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = ShortOfItem });
                    return;
                }
                obretix_wwTradeMarketMsg listing = MarketSell(state, request);
                if (listing != null)
                {
                    BagEntryChanged(client, state, item);
                }
                Send(client, new obretix_wwS_TRADE_MARKET_SELL { obretix_wwTradeMarketMsg = listing });
            });
            // The market's list, a search and the price query see every role's listings.
            On<obretix_wwC_TRADE_MARKET_LIST>((client, state, request) =>
            {
                obretix_wwS_TRADE_MARKET_LIST list = new obretix_wwS_TRADE_MARKET_LIST();
                list.obretix_wwTradeMarketMsg.AddRange(Listings(0));
                list.Size = list.obretix_wwTradeMarketMsg.Count;
                Send(client, list);
            });
            On<obretix_wwC_TRADE_MARKET_SEARCH>((client, state, request) =>
            {
                obretix_wwS_TRADE_MARKET_SEARCH found = new obretix_wwS_TRADE_MARKET_SEARCH();
                found.obretix_wwTradeMarketMsg.AddRange(Listings(request.ItemID));
                found.Size = found.obretix_wwTradeMarketMsg.Count;
                Send(client, found);
            });
            On<C_TRADE_MARKET_GET_ITEMPRICE>((client, state, request) => Send(client, new S_TRADE_MARKET_GET_ITEMPRICE { ItemID = request.ItemID, ItemPrice = Listings(request.ItemID).Select(l => l.Diamond).FirstOrDefault() }));
            // The buyer pays the listing's diamonds to its seller's earnings, which the seller collects
            // (C_TRADE_MARKET_RECEIVE_DIAMOND, sent as the panel opens); the seller's log gets the sale.
            // A listing no longer on the market is refused (ListingGone).
            On<obretix_wwC_TRADE_MARKET_BUY>((client, state, request) =>
            {
                obretix_wwTradeMarketMsg listing = Listings(0).FirstOrDefault(l => l.TradeID == request.TradeID);
                if (listing == null)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = ListingGone });
                    return;
                }
                PlayerState seller = _states.Values.FirstOrDefault(s => MarketOf(s).listings.Contains(listing));
                obretix_wwTradeMarketMsg bought = listing != null && Pay(client, state, 2, listing.TotalDiamond) ? MarketTake(seller, request.TradeID, LogBuy) : null;
                if (bought != null)
                {
                    MarketOf(seller).earnings += bought.TotalDiamond;
                    AddToBag(client, state, bought.PbMsg.ItemID, bought.Num);
                }
                Send(client, new obretix_wwS_TRADE_MARKET_BUY { TradeID = bought == null ? 0 : bought.TradeID });
            });
            // One more shelf cell for its price (ShelfCellPrice) in diamonds; short of them, refused.
            On<obretix_wwC_TRADE_MARKET_BUYGRID>((client, state, request) =>
            {
                Tables();
                Market market = MarketOf(state);
                bool paid = Pay(client, state, 2, LoadConfigManager.CommonConstantContainer.dict[ShelfCellPrice].VALUE);
                if (paid)
                {
                    market.gridNum++;
                }
                Send(client, new obretix_wwS_TRADE_MARKET_BUYGRID { Success = paid ? 1 : 0, Num = market.gridNum });
            });
            On<obretix_wwC_TRADE_MARKET_RECEIVE_DIAMOND>((client, state, request) =>
            {
                Market market = MarketOf(state);
                Give(client, state, 2, market.earnings);
                Send(client, new obretix_wwS_SYN_TRADE_MARKET_DIAMOND { Diamond = market.earnings });
                market.earnings = 0;
            });
            On<obretix_wwC_TRADE_MARKET_GET_BACK>((client, state, request) =>
            {
                obretix_wwTradeMarketMsg back = MarketTake(state, request.TradeID, LogGetBack);
                if (back != null)
                {
                    obretix_wwPlayerBackpackMsg entry = state.bag.Find(i => i.PlayerBackpackID == back.PbMsg.PlayerBackpackID);
                    if (entry != null)
                    {
                        entry.Num += back.Num;
                        BagEntryChanged(client, state, entry);
                    }
                    else
                    {
                        state.bag.Add(back.PbMsg);
                        obretix_wwS_SYN_PLAYER_BACKPACK sync = new obretix_wwS_SYN_PLAYER_BACKPACK();
                        sync.BackPackList.Add(back.PbMsg);
                        Send(client, sync);
                    }
                }
                Send(client, new obretix_wwS_TRADE_MARKET_GET_BACK { TradeID = request.TradeID });
                // The listing leaves every player's buy list (the rows a purchase reply removes).
                if (back != null)
                {
                    SendToView(new obretix_wwS_TRADE_MARKET_BUY { TradeID = back.TradeID });
                }
            });
            // The first top-up's gift (t_base_common_reward 3), once something was paid: into the bag,
            // and flag bit 0 tells the client it is taken.
            On<obretix_wwC_RECEIVE_FIRST_PAY>((client, state, request) =>
            {
                Tables();
                Market market = MarketOf(state);
                if (market.totalPay > 0 && !market.firstPayTaken)
                {
                    market.firstPayTaken = true;
                    GiveReward(client, state, LoadConfigManager.CommonRewardContainer.dict["3"].REWARD);
                }
                Send(client, new obretix_wwS_RECEIVE_FIRST_PAY { Flag = market.firstPayTaken ? 1 : 0 });
            });
            // A shop purchase: the reply, then what was bought goes into the bag.
            On<obretix_wwC_SHOP_BUY>((client, state, request) =>
            {
                obretix_wwS_SHOP_BUY reply = new obretix_wwS_SHOP_BUY();
                ShopBuy(client, state, request, reply);
                Send(client, reply);
                if (reply.ItemID != 0)
                {
                    AddToBag(client, state, reply.ItemID, reply.NewNum);
                }
            });
            _requests[NetworkManager.MessageIds["obretix_wwC_GET_AUCTION"]] = (client, data) =>
            {
                obretix_wwC_GET_AUCTION request = obretix_wwC_GET_AUCTION.Parser.ParseFrom(data);
                Lot lot;
                if (_lots.TryGetValue(request.AuctionID, out lot))
                {
                    obretix_wwS_GET_AUCTION reply = new obretix_wwS_GET_AUCTION { AuctionID = request.AuctionID, Consigner = lot.bossId, CurrentPrice = lot.price, PlayerName = lot.bidder, MyPrice = lot.bidderId == client.role.PlayerID ? lot.price : 0 };
                    reply.Items.Add(new obretix_wwAuctionItemMessage { Id = lot.itemId });
                    Send(client, reply);
                }
            };
            // A bid above the lot's top one takes the lot, its diamonds held from the bidder (the top
            // bidder raising its own bid pays the difference) and the outbid one's given back; every
            // player is told. A bid not above the top one is refused (BidNotAbove).
            _requests[NetworkManager.MessageIds["obretix_wwC_AUCTION_BID"]] = (client, data) =>
            {
                obretix_wwC_AUCTION_BID bid = obretix_wwC_AUCTION_BID.Parser.ParseFrom(data);
                Lot lot;
                bool own = _lots.TryGetValue(bid.AuctionID, out lot) && lot.bidderId == client.role.PlayerID;
                if (lot != null && bid.Price <= lot.price)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = BidNotAbove });
                }
                else if (lot != null && Pay(client, State(client.role.PlayerID), 2, bid.Price - (own ? lot.price : 0)))
                {
                    if (lot.bidderId != 0 && !own)
                    {
                        Give(State(lot.bidderId).client, State(lot.bidderId), 2, lot.price);
                    }
                    lot.price = bid.Price;
                    lot.bidder = client.role.Name;
                    lot.bidderId = client.role.PlayerID;
                    SendToView(new obretix_wwS_AUCTION_BID { AuctionID = bid.AuctionID, Price = bid.Price, BiderID = lot.bidderId, BiderName = lot.bidder });
                }
            };
        }

        /// <summary>
        /// A boss auction opens (as a kill of the scene monster bossId would open it) with one lot of
        /// itemId by auction id: every player is told the lots' ids and that the auction runs.
        /// </summary>
        public void OpenAuction(int bossId, int itemId, params int[] auctionIds)
        {
            lock (_clients)
            {
                foreach (int id in auctionIds)
                {
                    _lots[id] = new Lot { bossId = bossId, itemId = itemId };
                }
            }
            obretix_wwS_BOSS_AUCTIONID_LIST list = new obretix_wwS_BOSS_AUCTIONID_LIST();
            list.AuctionID.AddRange(auctionIds);
            SendToView(list);
            SendToView(new obretix_wwS_AUCTION_STATE { State = 1 });
        }

        /// <summary>
        /// The boss auction's time is over: each lot with a bid is sold to its top bidder (into the
        /// bag) and recorded, and the auction ends for every player.
        /// </summary>
        public void CloseAuction()
        {
            lock (_clients)
            {
                foreach (KeyValuePair<int, Lot> p in _lots.Where(p => p.Value.bidderId != 0))
                {
                    obretix_wwAuctionLogMessage sold = new obretix_wwAuctionLogMessage { AuctionID = p.Key, Price = p.Value.price, PlayerName = p.Value.bidder, Consigner = p.Value.bossId };
                    sold.Items.Add(new obretix_wwAuctionItemMessage { Id = p.Value.itemId });
                    _auctionLog.Insert(0, sold);
                    AddToBag(State(p.Value.bidderId).client, State(p.Value.bidderId), p.Value.itemId, 1);
                }
                if (_auctionLog.Count > 15)
                {
                    _auctionLog.RemoveRange(15, _auctionLog.Count - 15);
                }
                _lots.Clear();
            }
            SendToView(new obretix_wwS_AUCTION_STATE { State = 0 });
        }
    }
}
