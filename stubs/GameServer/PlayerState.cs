// Stand-in for the game's server: what a player owns beyond its character (bag, worn equipment and partners, skills, tasks, mails from belongings.json; team) and the few requests that change it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Com.Message;
using Google.Protobuf;

namespace GameServer
{
    public partial class Server
    {
        private class PlayerState
        {
            public int playerId;
            public int backpackSize;
            public List<obretix_wwPlayerBackpackMsg> bag;
            /// <summary>
            /// Worn equipment and partners; ItemIndex is the equipment position (EquipConst).
            /// </summary>
            public List<obretix_wwPlayerBackpackMsg> equipment;
            /// <summary>
            /// Learned active skills and the skill bar (pos, Const.SkillType_ type, skill id).
            /// </summary>
            public List<PlayerZdSkillMsg> skills;
            public List<obretix_wwSkillPosMsg> skillPos;
            public List<obretix_wwPlayerTaskMsg> tasks;
            public List<obretix_wwMailInboxMsg> mails;
            /// <summary>
            /// 0 without a team; a team the player creates takes the player's id and has it as leader.
            /// </summary>
            public int teamId;
        }

        /// <summary>
        /// A mail's state: 0 unread; 1 is the client's "attachment taken", so reading sets 2.
        /// </summary>
        private const int MailRead = 2;

        /// <summary>
        /// belongings.json names fields as the .proto files do (itemID for ItemID).
        /// </summary>
        private static readonly JsonSerializerOptions Json = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };

        private readonly Dictionary<int, PlayerState> _states = new Dictionary<int, PlayerState>();

        /// <summary>
        /// What each request changes (request, reply or null), by request class: only the clearest
        /// cases whose reply or effect a client handler reads.
        /// </summary>
        private static readonly Dictionary<Type, Action<PlayerState, IMessage, IMessage>> StateChanges = new Dictionary<Type, Action<PlayerState, IMessage, IMessage>>
        {
            [typeof(obretix_wwC_GET_BACKPACK_LIST)] = (state, request, reply) =>
            {
                obretix_wwS_GET_BACKPACK_LIST list = (obretix_wwS_GET_BACKPACK_LIST)reply;
                foreach (obretix_wwPlayerBackpackMsg item in state.bag)
                {
                    list.BackPackList.Add(item);
                }
                list.BackpackSize = state.backpackSize;
            },
            [typeof(obretix_wwC_GET_SKILL_DATA)] = (state, request, reply) => ((obretix_wwS_GET_SKILL_DATA)reply).ZdSkillMsg.AddRange(state.skills),
            [typeof(obretix_wwC_GET_SKILL_POS_DATA)] = (state, request, reply) => ((obretix_wwS_GET_SKILL_POS_DATA)reply).PosMsg.AddRange(state.skillPos),
            [typeof(obretix_wwC_GET_PLAYER_TASK_LIST)] = (state, request, reply) => ((obretix_wwS_GET_PLAYER_TASK_LIST)reply).PlayerTaskList.AddRange(state.tasks),
            [typeof(obretix_wwC_SELL_BACKPACK_ITEM)] = (state, request, reply) =>
            {
                ICollection<int> sold = ((obretix_wwC_SELL_BACKPACK_ITEM)request).PlayerBackpackID;
                state.bag.RemoveAll(item => sold.Contains(item.PlayerBackpackID));
            },
            [typeof(obretix_wwC_CREATE_TEAM)] = (state, request, reply) =>
            {
                state.teamId = state.playerId;
                ((obretix_wwS_CREATE_TEAM)reply).TeamID = state.teamId;
            },
            [typeof(obretix_wwC_REQ_TEAM_DATA)] = (state, request, reply) =>
            {
                if (state.teamId != 0)
                {
                    obretix_wwS_REQ_TEAM_DATA team = (obretix_wwS_REQ_TEAM_DATA)reply;
                    team.FighterID = state.playerId.ToString();
                    team.PlayerMsg.Add(new obretix_wwTeamPlayerMsg { TeamID = state.teamId, FighterID = state.playerId.ToString() });
                }
            },
            [typeof(obretix_wwC_LEAVE_TEAM)] = (state, request, reply) => state.teamId = 0,
            [typeof(obretix_wwC_DISBAND_TEAM)] = (state, request, reply) =>
            {
                ((obretix_wwS_DISBAND_TEAM)reply).Succ = state.teamId != 0 ? 1 : 0;
                state.teamId = 0;
            },
            [typeof(obretix_wwC_GET_INBOX_PAGE_LIST)] = (state, request, reply) =>
            {
                obretix_wwS_GET_INBOX_PAGE_LIST page = (obretix_wwS_GET_INBOX_PAGE_LIST)reply;
                page.InboxPageList.AddRange(state.mails);
                page.InboxMailNum = state.mails.Count;
            },
            [typeof(obretix_wwC_READ_INBOX_MAIL)] = (state, request, reply) =>
            {
                int id = ((obretix_wwC_READ_INBOX_MAIL)request).MailInboxID;
                obretix_wwMailInboxMsg mail = state.mails.Find(m => m.MailInboxID == id);
                if (mail != null && mail.State == 0)
                {
                    mail.State = MailRead;
                }
            },
            [typeof(obretix_wwC_DELETE_MAIL_BY_IDS)] = (state, request, reply) =>
            {
                ICollection<int> ids = ((obretix_wwC_DELETE_MAIL_BY_IDS)request).MailInboxIDs;
                state.mails.RemoveAll(m => ids.Contains(m.MailInboxID));
            },
            // combat
            [typeof(obretix_wwC_RELEASE_SKILL)] = (state, request, reply) => ReleaseSkill(state, (obretix_wwC_RELEASE_SKILL)request, (obretix_wwS_RELEASE_SKILL)reply),
            // bag: tidying puts the items in item-id order in slots 0, 1, 2...; opening cells widens the bag.
            [typeof(obretix_wwC_TIDY_BACKPACK)] = (state, request, reply) =>
            {
                state.bag = state.bag.OrderBy(item => item.ItemID).ToList();
                for (int i = 0; i < state.bag.Count; i++)
                {
                    state.bag[i].ItemIndex = i;
                }
                state.bag.ForEach(((obretix_wwS_TIDY_BACKPACK)reply).BackPackList.Add);
            },
            [typeof(obretix_wwC_OPEN_BACKPACK_GRID)] = (state, request, reply) =>
            {
                state.backpackSize += Math.Max(((obretix_wwC_OPEN_BACKPACK_GRID)request).OpenNum, 1);
                ((obretix_wwS_OPEN_BACKPACK_GRID)reply).BackpackSize = state.backpackSize;
            },
            // shop: the trade market and the shop's purchases (Shop.cs), VIP, the rebate hall, the boss auction
            [typeof(obretix_wwC_TRADE_MARKET_OPEN)] = (state, request, reply) => ((obretix_wwS_TRADE_MARKET_OPEN)reply).Success = ((obretix_wwC_TRADE_MARKET_OPEN)request).Name.Trim().Length > 0 ? 1 : 0,
            [typeof(obretix_wwC_TRADE_MARKET_SELL)] = (state, request, reply) => MarketSell(state, (obretix_wwC_TRADE_MARKET_SELL)request),
            [typeof(obretix_wwC_TRADE_MARKET_PLAYER_LIST)] = (state, request, reply) => ((obretix_wwS_TRADE_MARKET_PLAYER_LIST)reply).obretix_wwTradeMarketMsg.AddRange(MarketOf(state).listings),
            [typeof(obretix_wwC_TRADE_MARKET_LIST)] = (state, request, reply) =>
            {
                obretix_wwS_TRADE_MARKET_LIST list = (obretix_wwS_TRADE_MARKET_LIST)reply;
                list.obretix_wwTradeMarketMsg.AddRange(MarketOf(state).listings.OrderBy(l => l.Diamond));
                list.Size = list.obretix_wwTradeMarketMsg.Count;
            },
            [typeof(obretix_wwC_TRADE_MARKET_SEARCH)] = (state, request, reply) =>
            {
                obretix_wwS_TRADE_MARKET_SEARCH found = (obretix_wwS_TRADE_MARKET_SEARCH)reply;
                found.obretix_wwTradeMarketMsg.AddRange(MarketOf(state).listings.FindAll(l => l.PbMsg.ItemID == ((obretix_wwC_TRADE_MARKET_SEARCH)request).ItemID));
                found.Size = found.obretix_wwTradeMarketMsg.Count;
            },
            [typeof(obretix_wwC_TRADE_MARKET_BUY)] = (state, request, reply) =>
            {
                obretix_wwTradeMarketMsg bought = MarketTake(state, ((obretix_wwC_TRADE_MARKET_BUY)request).TradeID, LogBuy);
                ((obretix_wwS_TRADE_MARKET_BUY)reply).TradeID = bought == null ? 0 : bought.TradeID;
            },
            [typeof(obretix_wwC_TRADE_MARKET_GET_BACK)] = (state, request, reply) =>
            {
                obretix_wwTradeMarketMsg back = MarketTake(state, ((obretix_wwC_TRADE_MARKET_GET_BACK)request).TradeID, LogGetBack);
                if (back != null)
                {
                    state.bag.Add(back.PbMsg);
                }
            },
            [typeof(obretix_wwC_TRADE_MARKET_LOG)] = (state, request, reply) => ((obretix_wwS_TRADE_MARKET_LOG)reply).LogList.AddRange(MarketOf(state).log),
            [typeof(C_TRADE_MARKET_GET_ITEMPRICE)] = (state, request, reply) =>
            {
                List<obretix_wwTradeMarketMsg> same = MarketOf(state).listings.FindAll(l => l.PbMsg.ItemID == ((C_TRADE_MARKET_GET_ITEMPRICE)request).ItemID);
                ((S_TRADE_MARKET_GET_ITEMPRICE)reply).ItemPrice = same.Count == 0 ? 0 : same.Min(l => l.Diamond);
            },
            [typeof(obretix_wwC_SHOP_BUY)] = (state, request, reply) => ShopBuy(state, (obretix_wwC_SHOP_BUY)request, (obretix_wwS_SHOP_BUY)reply),
            [typeof(obretix_wwjjdg_wwC_SHOP_BUY_LOG)] = (state, request, reply) => ShopBuyLog(state, (obretix_wwjjdg_wwS_SHOP_BUY_LOG)reply),
            // VIP for num months of 30 days from now or from the end of the running one; the first-VIP gift is given once.
            [typeof(obretix_wwC_VIP_BUY)] = (state, request, reply) =>
            {
                long now = System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                MarketOf(state).vipEndTime = System.Math.Max(now, MarketOf(state).vipEndTime) + ((obretix_wwC_VIP_BUY)request).Num * 30L * 86400000L;
                ((obretix_wwS_VIP_BUY)reply).VipEndTime = MarketOf(state).vipEndTime;
            },
            [typeof(obretix_wwC_VIP_RECEIVE_FIRST)] = (state, request, reply) => ((obretix_wwS_VIP_RECEIVE_FIRST)reply).Flag = MarketOf(state).vipEndTime > 0 ? 1 : 0,
            // Nothing is ever paid here (the billing stand-in answers unpaid): no top-up totals.
            [typeof(obretix_wwC_GET_PLAYER_WEALTH_EXT)] = (state, request, reply) => ((obretix_wwS_GET_PLAYER_WEALTH_EXT)reply).ExtMsg = new obretix_wwPlayerWealthExtMsg(),
            // The rebate hall's investments (diamonds, not top-ups).
            [typeof(obretix_wwC_REBATE_HALL_LEVEL_INVEST)] = (state, request, reply) =>
            {
                Market market = MarketOf(state);
                if (market.levelInvest == 0)
                {
                    market.levelInvest = System.Math.Max(0, ((obretix_wwC_REBATE_HALL_LEVEL_INVEST)request).Diamond);
                }
                ((obretix_wwS_REBATE_HALL_LEVEL_INVEST)reply).Diamond = market.levelInvest;
            },
            [typeof(obretix_wwjjdg_wwC_REBATE_HALL_LEVEL_INVEST_INFO)] = (state, request, reply) =>
            {
                obretix_wwjjdg_wwS_REBATE_HALL_LEVEL_INVEST_INFO info = (obretix_wwjjdg_wwS_REBATE_HALL_LEVEL_INVEST_INFO)reply;
                info.InvestDiamond = MarketOf(state).levelInvest;
                info.ReceivedReward.AddRange(MarketOf(state).levelClaimed.Select(p => new obretix_wwIntIntMapMsg { Key = p.Key, Value = p.Value }));
            },
            [typeof(obretix_wwjjdg_wwC_REBATE_HALL_LEVEL_INVEST_RECEIVE)] = (state, request, reply) => LevelInvestReceive(state, ((obretix_wwjjdg_wwC_REBATE_HALL_LEVEL_INVEST_RECEIVE)request).Level, (obretix_wwjjdg_wwS_REBATE_HALL_LEVEL_INVEST_RECEIVE)reply),
            [typeof(obretix_wwC_REBATE_HALL_WEEK_INVEST)] = (state, request, reply) =>
            {
                Market market = MarketOf(state);
                if (market.weekInvestTime == 0)
                {
                    market.weekInvestTime = (int)System.DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                }
                ((obretix_wwS_REBATE_HALL_WEEK_INVEST)reply).InvestTime = market.weekInvestTime;
                ((obretix_wwS_REBATE_HALL_WEEK_INVEST)reply).InvestFlag = market.weekClaimed;
            },
            [typeof(obretix_wwjjdg_wwC_REBATE_HALL_WEEK_INVEST_INFO)] = (state, request, reply) =>
            {
                ((obretix_wwjjdg_wwS_REBATE_HALL_WEEK_INVEST_INFO)reply).InvestTime = MarketOf(state).weekInvestTime;
                ((obretix_wwjjdg_wwS_REBATE_HALL_WEEK_INVEST_INFO)reply).InvestFlag = MarketOf(state).weekClaimed;
            },
            [typeof(obretix_wwjjdg_wwC_REBATE_HALL_WEEK_INVEST_RECEIVE)] = (state, request, reply) => WeekInvestReceive(state, ((obretix_wwjjdg_wwC_REBATE_HALL_WEEK_INVEST_RECEIVE)request).Pos, (obretix_wwjjdg_wwS_REBATE_HALL_WEEK_INVEST_RECEIVE)reply),
            [typeof(obretix_wwC_AUCTION_BID)] = (state, request, reply) => ((obretix_wwS_AUCTION_BID)reply).BiderID = state.playerId,
        };

        /// <summary>
        /// The player's state, made at its first request from belongings.json.
        /// </summary>
        private PlayerState State(int playerId)
        {
            PlayerState state;
            if (!_states.TryGetValue(playerId, out state))
            {
                state = new PlayerState { playerId = playerId, backpackSize = _data.backpackSize };
                using (JsonDocument file = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "belongings.json"))))
                {
                    JsonElement root = file.RootElement;
                    state.bag = Entries<obretix_wwPlayerBackpackMsg>(root, "bag");
                    state.equipment = Entries<obretix_wwPlayerBackpackMsg>(root, "equipment");
                    foreach (obretix_wwPlayerBackpackMsg item in state.bag.Concat(state.equipment))
                    {
                        item.PlayerID = playerId;
                    }
                    state.skills = Entries<PlayerZdSkillMsg>(root, "skills");
                    state.skillPos = Entries<obretix_wwSkillPosMsg>(root, "skillPos");
                    state.tasks = Entries<obretix_wwPlayerTaskMsg>(root, "tasks");
                    state.mails = Entries<obretix_wwMailInboxMsg>(root, "mails");
                    state.mails.ForEach(mail => mail.ReceiverID = playerId);
                }
                _states[playerId] = state;
            }
            return state;
        }

        private static List<T> Entries<T>(JsonElement root, string name)
        {
            return root.GetProperty(name).EnumerateArray().Select(entry => entry.Deserialize<T>(Json)).ToList();
        }
    }
}
