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
        private partial class PlayerState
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
            /// <summary>
            /// The team's other members.
            /// </summary>
            public List<obretix_wwBasePlayerMsg> mates = new List<obretix_wwBasePlayerMsg>();
            // activities
            public ActivityState activities;
            /// Titles owned; state 1 is worn.
            /// </summary>
            public List<obretix_wwPlayerTitleMsg> titles;
            /// <summary>
            /// Dice throws left on the ruins board.
            /// </summary>
            public int ruinsTimes;
            /// <summary>
            /// Wing level (1 at first) and the treasure-hunt points; the hunt's draw pool and point prices (item id, count / points).
            /// </summary>
            public int wingLevel = 1;
            public int xunbaoPoints;
            public List<obretix_wwIntIntMapMsg> xunbaoPool;
            public List<obretix_wwIntIntMapMsg> xunbaoPrices;
            /// <summary>
            /// The dragon hunt board's reward slots.
            /// </summary>
            public List<obretix_wwdragonItemInfoMsg> dragonBoard;
            /// <summary>
            /// Star spirits owned, and what a draw gives (belongings' spiritPool, one each in turn).
            /// </summary>
            public List<obretix_wwXingLingItem> spirits = new List<obretix_wwXingLingItem>();
            public List<obretix_wwXingLingItem> spiritPool;
            /// <summary>
            /// Wing refine exp, the skills a refine offers (belongings' wingSkills), those offered and those in use.
            /// </summary>
            public int wingRefineExp;
            public List<int> wingSkills;
            public List<int> wingOffered = new List<int>();
        }

        /// <summary>
        /// A mail's state: 0 unread; 1 is the client's "attachment taken", so reading sets 2.
        /// </summary>
        private const int MailRead = 2;

        private const int RenameCard = 141000;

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
            [typeof(obretix_wwC_GET_PLAYER_TASK_LIST)] = (state, request, reply) => TaskList(state, (obretix_wwS_GET_PLAYER_TASK_LIST)reply),
            [typeof(obretix_wwC_SELL_BACKPACK_ITEM)] = (state, request, reply) =>
            {
                ICollection<int> sold = ((obretix_wwC_SELL_BACKPACK_ITEM)request).PlayerBackpackID;
                Tables();
                Give(state.client, state, 1, state.bag.Where(item => sold.Contains(item.PlayerBackpackID)).Sum(item => LoadConfigManager.ItemContainer.dict[item.ItemID.ToString()].SELL_PRICE * item.Num));
                state.bag.RemoveAll(item => sold.Contains(item.PlayerBackpackID));
            },
            [typeof(obretix_wwC_CREATE_TEAM)] = (state, request, reply) =>
            {
                state.teamId = state.playerId;
                state.leaderId = 0;
                ((obretix_wwS_CREATE_TEAM)reply).TeamID = state.teamId;
            },
            [typeof(obretix_wwC_LEAVE_TEAM)] = (state, request, reply) =>
            {
                state.teamId = 0;
                state.mates.Clear();
            },
            [typeof(obretix_wwC_DISBAND_TEAM)] = (state, request, reply) =>
            {
                ((obretix_wwS_DISBAND_TEAM)reply).Succ = state.teamId != 0 ? 1 : 0;
                state.teamId = 0;
                state.mates.Clear();
            },
            [typeof(obretix_wwC_TEAM_FOLLOW)] = (state, request, reply) => ((obretix_wwS_TEAM_FOLLOW)reply).FollowID = state.playerId,
            [typeof(obretix_wwC_GET_INBOX_PAGE_LIST)] = (state, request, reply) =>
            {
                obretix_wwS_GET_INBOX_PAGE_LIST page = (obretix_wwS_GET_INBOX_PAGE_LIST)reply;
                page.InboxPageList.AddRange(state.mails);
                page.InboxMailNum = state.mails.Count;
            },
            [typeof(obretix_wwC_DELETE_MAIL_BY_IDS)] = (state, request, reply) =>
            {
                ICollection<int> ids = ((obretix_wwC_DELETE_MAIL_BY_IDS)request).MailInboxIDs;
                state.mails.RemoveAll(m => ids.Contains(m.MailInboxID));
            },
            // activities
            [typeof(obretix_wwC_WELFARE_HALL_SIGN_INFO)] = (state, request, reply) =>
            {
                obretix_wwS_WELFARE_HALL_SIGN_INFO info = (obretix_wwS_WELFARE_HALL_SIGN_INFO)reply;
                info.Sign = state.activities.signDays;
                info.Reward = state.activities.signRewards;
            },
            [typeof(obretix_wwC_WELFARE_HALL_SIGN)] = (state, request, reply) =>
            {
                SignIn(state, DateTime.Now.Day, 0);
                ((obretix_wwS_WELFARE_HALL_SIGN)reply).Sign = state.activities.signDays;
            },
            [typeof(obretix_wwC_WELFARE_HALL_SIGN_REPLENISH)] = (state, request, reply) =>
            {
                Tables();
                SignIn(state, ((obretix_wwC_WELFARE_HALL_SIGN_REPLENISH)request).Day, LoadConfigManager.CommonConstantContainer.dict["11"].VALUE);
                ((obretix_wwS_WELFARE_HALL_SIGN_REPLENISH)reply).Sign = state.activities.signDays;
            },
            [typeof(obretix_wwC_WELFARE_HALL_SIGN_RECEIVE)] = (state, request, reply) =>
            {
                int day = ((obretix_wwC_WELFARE_HALL_SIGN_RECEIVE)request).Day;
                state.activities.signRewards |= state.activities.signDays & Bit(day);
                ((obretix_wwS_WELFARE_HALL_SIGN_RECEIVE)reply).Reward = state.activities.signRewards;
            },
            [typeof(obretix_wwC_GET_RECEIVED_ONLINE_TIME)] = (state, request, reply) => ((obretix_wwS_GET_RECEIVED_ONLINE_TIME)reply).RewardID.AddRange(state.activities.onlineRewards),
            [typeof(obretix_wwC_RECEIVE_ONLINE_TIME_REWARD)] = (state, request, reply) => ClaimOnce(state, state.activities.onlineRewards, ((obretix_wwC_RECEIVE_ONLINE_TIME_REWARD)request).RewardID),
            [typeof(obretix_wwC_GET_RECEIVED_FC_LEVEL)] = (state, request, reply) => ((obretix_wwS_GET_RECEIVED_FC_LEVEL)reply).RewardID.AddRange(state.activities.levelRewards),
            [typeof(obretix_wwC_RECEIVE_FC_LEVEL_REWARD)] = (state, request, reply) => ClaimOnce(state, state.activities.levelRewards, ((obretix_wwC_RECEIVE_FC_LEVEL_REWARD)request).RewardID),
            [typeof(obretix_wwC_GET_RECEIVED_DOWNAPP)] = (state, request, reply) => ((obretix_wwS_GET_RECEIVED_DOWNAPP)reply).RewardID.AddRange(state.activities.downAppRewards),
            // The game box's download reward (t_base_common_reward 287), given once.
            [typeof(obretix_wwC_RECEIVE_DOWNAPP_REWARD)] = (state, request, reply) =>
            {
                if (!state.activities.downAppRewards.Contains(1))
                {
                    Tables();
                    GiveReward(state.client, state, LoadConfigManager.CommonRewardContainer.dict["287"].REWARD);
                }
                AddOnce(state.activities.downAppRewards, 1);
                ((obretix_wwS_RECEIVE_DOWNAPP_REWARD)reply).RewardID = 1;
            },
            [typeof(obretix_wwC_DISCOUNT_PACKAGE_INFO)] = (state, request, reply) => ((obretix_wwS_DISCOUNT_PACKAGE_INFO)reply).RewardID.AddRange(state.activities.discountPackages),
            [typeof(obretix_wwC_DISCOUNT_PACKAGE_BUY)] = (state, request, reply) => BuyDiscountPackage(state, ((obretix_wwC_DISCOUNT_PACKAGE_BUY)request).RewardID),
            // A good gift code gives belongings' giftCodeRewards entry of the same place.
            [typeof(obretix_wwC_ACT_CODE_USE)] = (state, request, reply) =>
            {
                string code = ((obretix_wwC_ACT_CODE_USE)request).Code;
                if ((((obretix_wwS_ACT_CODE_USE)reply).Result = UseCode(state.activities, code)) == CodeTaken)
                {
                    GiveReward(state.client, state, Belongings<string>("giftCodeRewards")[Belongings<string>("giftCodes").IndexOf(code)]);
                }
            },
            // The activity points (belongings' activeInfo, and what runs added) with the chests and
            // boxes claimed and the Daily Active rows' runs today and days this week.
            [typeof(obretix_wwC_ACTIVE_INFO)] = (state, request, reply) =>
            {
                obretix_wwS_ACTIVE_INFO info = (obretix_wwS_ACTIVE_INFO)reply;
                info.MergeFrom(state.activities.points);
                info.NumList.AddRange(state.activities.pointChests);
                info.DayNumList.AddRange(state.activities.dayPointChests);
                info.RewardState.AddRange(state.activities.boxStates);
                info.ProcessList.AddRange(state.activities.activeRuns);
                info.WeekprossList.AddRange(state.activities.activeWeeks);
            },
            [typeof(obretix_wwC_ACTIVE_RECEIVE)] = (state, request, reply) => ClaimPoints(state.activities, (obretix_wwC_ACTIVE_RECEIVE)request, (obretix_wwS_ACTIVE_RECEIVE)reply),
            [typeof(obretix_wwC_ACTIVE_REWARDBOX)] = (state, request, reply) => OpenBox(state, ((obretix_wwC_ACTIVE_REWARDBOX)request).ActiveID, (obretix_wwS_ACTIVE_REWARDBOX)reply),
            [typeof(obretix_wwC_LUCKY_TREASURY_LOTTERY)] = (state, request, reply) => Draw(state.activities, ((obretix_wwC_LUCKY_TREASURY_LOTTERY)request).Times, (obretix_wwS_LUCKY_TREASURY_LOTTERY)reply),
            [typeof(obretix_wwC_GET_TREASURY_STORAGE_DATA)] = (state, request, reply) => ((obretix_wwS_GET_TREASURY_STORAGE_DATA)reply).StorageMsg.AddRange(state.activities.treasuryStorage),
            [typeof(obretix_wwC_GET_LUCKY_TREASURY_LOG)] = (state, request, reply) =>
            {
                obretix_wwS_GET_LUCKY_TREASURY_LOG log = (obretix_wwS_GET_LUCKY_TREASURY_LOG)reply;
                log.LogMsg1.AddRange(state.activities.treasuryLog);
                log.LogMsg2.AddRange(state.activities.treasuryLog);
            },
            [typeof(obretix_wwC_REQ_INSTANCE_DATA)] = (state, request, reply) => ((obretix_wwS_REQ_INSTANCE_DATA)reply).PitMsg.AddRange(state.activities.instanceTimes.Select(t => t.Clone())),
            [typeof(obretix_wwC_REQ_JCT_DATA)] = (state, request, reply) =>
            {
                obretix_wwS_REQ_JCT_DATA jct = (obretix_wwS_REQ_JCT_DATA)reply;
                jct.JctID = state.activities.jctId;
                jct.FinishJctID = state.activities.jctFinished;
                // Each cleared floor's gift: 1 to take, 2 taken.
                Tables();
                jct.HoldMonsterReward.AddRange(LoadConfigManager.JctContainer.list.Where(f => f.JCT_ID <= state.activities.jctFinished).Select(f => new obretix_wwIntIntMapMsg { Key = f.JCT_ID, Value = state.activities.jctGifts.Contains(f.JCT_ID) ? 2 : 1 }));
            },
            [typeof(obretix_wwC_SD_JCT)] = (state, request, reply) => SweepJct(state, (obretix_wwS_SD_JCT)reply),
            [typeof(obretix_wwC_ENTER_INSTANCE)] = (state, request, reply) => EnterInstance(state.activities, ((obretix_wwC_ENTER_INSTANCE)request).InstanceID, (obretix_wwS_ENTER_INSTANCE)reply),
            [typeof(obretix_wwC_QUIT_MAP)] = (state, request, reply) => ((obretix_wwS_QUIT_MAP)reply).MapID = state.activities.worldMapId,
            [typeof(obretix_wwC_ENTER_HLDZ)] = (state, request, reply) =>
            {
                obretix_wwS_ENTER_HLDZ hldz = (obretix_wwS_ENTER_HLDZ)reply;
                hldz.EndTime = EventEnd();
                hldz.Floor = 1;
            },
            [typeof(obretix_wwC_ENTER_XLZD)] = (state, request, reply) =>
            {
                obretix_wwS_ENTER_XLZD xlzd = (obretix_wwS_ENTER_XLZD)reply;
                xlzd.EndTime = EventEnd();
                xlzd.MonsSeq = 1;
            },
            [typeof(obretix_wwC_ENTER_WLXZ)] = (state, request, reply) =>
            {
                obretix_wwS_ENTER_WLXZ wlxz = (obretix_wwS_ENTER_WLXZ)reply;
                wlxz.EndTime = EventEnd();
                wlxz.Step = 1;
                wlxz.NextTime = Now() + StageMillis;
                wlxz.PlayerNum = 1;
            },
            [typeof(obretix_wwC_GET_SEVENDAY_AIM_DATA)] = (state, request, reply) =>
            {
                SevenDayProgress(state.activities, state.client.role.Level);
                ((obretix_wwS_GET_SEVENDAY_AIM_DATA)reply).SevenAimMsgList.AddRange(state.activities.sevenDayAims.Select(a => a.Clone()));
                ((obretix_wwS_GET_SEVENDAY_AIM_DATA)reply).RewardBoxState = state.sevenDayBoxes;
            },
            [typeof(obretix_wwC_RECEIVE_SEVENDAY_AIM_REWARD)] = (state, request, reply) => ((obretix_wwS_RECEIVE_SEVENDAY_AIM_REWARD)reply).Succ = TakeSevenDayAim(state, ((obretix_wwC_RECEIVE_SEVENDAY_AIM_REWARD)request).AimID),
            [typeof(obretix_wwC_ENTER_ZLDT)] = (state, request, reply) => ((obretix_wwS_ENTER_ZLDT)reply).EndTime = (int)(EventEnd() / 1000),
            [typeof(obretix_wwC_BUY_INS_TIMES)] = (state, request, reply) => BuyInstanceTimes(state.activities, ((obretix_wwC_BUY_INS_TIMES)request).Type, (obretix_wwS_BUY_INS_TIMES)reply),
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
            // tasks (Tasks.cs): the task chain, the daily chain
            [typeof(obretix_wwC_SUBMIT_TASK)] = (state, request, reply) => SubmitTask(state, ((obretix_wwC_SUBMIT_TASK)request).TaskID, (obretix_wwS_SUBMIT_TASK)reply),
            [typeof(obretix_wwC_ACCEPT_DAILY_TASK)] = (state, request, reply) => AcceptDaily(state, ((obretix_wwC_ACCEPT_DAILY_TASK)request).TaskID, (obretix_wwS_ACCEPT_DAILY_TASK)reply),
            [typeof(obretix_wwC_SUBMIT_DAILY_TASK)] = (state, request, reply) => SubmitDaily(state, ((obretix_wwC_SUBMIT_DAILY_TASK)request).TaskID, (obretix_wwS_SUBMIT_DAILY_TASK)reply),
            [typeof(obretix_wwC_REFRESH_TASK_STAR)] = (state, request, reply) => RefreshStar(state, ((obretix_wwC_REFRESH_TASK_STAR)request).TaskID, (obretix_wwS_REFRESH_TASK_STAR)reply),
            // partner (titles, ruins dice bought, wing, treasure hunt, dragon hunt board, star spirits (star equipment: Star.cs), mech refits, partners)
            [typeof(obretix_wwC_GET_TITLE_DATA)] = (state, request, reply) => ((obretix_wwS_GET_TITLE_DATA)reply).TitleMsg.AddRange(state.titles),
            [typeof(obretix_wwC_PUT_ON_TITLE)] = (state, request, reply) => state.titles.FindAll(t => t.TitleID == ((obretix_wwC_PUT_ON_TITLE)request).TitleID).ForEach(t => t.State = 1),
            [typeof(obretix_wwC_PUT_DOWN_TITLE)] = (state, request, reply) => state.titles.FindAll(t => t.TitleID == ((obretix_wwC_PUT_DOWN_TITLE)request).TitleID).ForEach(t => t.State = 0),
            [typeof(obretix_wwC_BUY_XINGXING_NUM)] = (state, request, reply) => RuinsBuy(state, (obretix_wwC_BUY_XINGXING_NUM)request, (obretix_wwS_BUY_XINGXING_NUM)reply),
            [typeof(obretix_wwC_WING_UPLEVEL)] = (state, request, reply) => ((obretix_wwS_WING_UPLEVEL)reply).Level = WingUpLevel(state),
            [typeof(obretix_wwC_WING_WEAR)] = (state, request, reply) => ((obretix_wwS_WING_WEAR)reply).WingType = ((obretix_wwC_WING_WEAR)request).PreWingType,
            [typeof(obretix_wwC_WING_XILIAN)] = (state, request, reply) => WingRefine(state, (obretix_wwS_WING_XILIAN)reply),
            [typeof(obretix_wwC_SYN_JIFEN)] = (state, request, reply) => ((obretix_wwS_SYN_JIFEN)reply).Jifen = state.xunbaoPoints,
            [typeof(obretix_wwC_SHOW_DRAGON_HUNT_INFO)] = (state, request, reply) => ((obretix_wwS_SHOW_DRAGON_HUNT_INFO)reply).DragonItemList.AddRange(state.dragonBoard),
            [typeof(obretix_wwC_JIJIA_MODIFY)] = (state, request, reply) => RefitUp(state, (obretix_wwC_JIJIA_MODIFY)request, (obretix_wwS_JIJIA_MODIFY)reply),
            [typeof(obretix_wwC_GET_XING_LING)] = (state, request, reply) => ((obretix_wwS_GET_XING_LING)reply).List.AddRange(state.spirits),
            [typeof(obretix_wwC_DRAW_XING_LING)] = (state, request, reply) => DrawSpirit(state, (obretix_wwS_DRAW_XING_LING)reply),
            [typeof(obretix_wwC_INLAY_XING_LING)] = (state, request, reply) => InlaySpirit(state, (obretix_wwC_INLAY_XING_LING)request, (obretix_wwS_INLAY_XING_LING)reply),
            // A new role name takes one rename card (141000, Pad_SystemSet); without one the name stays.
            [typeof(obretix_wwC_MODIFY_PLAYER_NAME)] = (state, request, reply) =>
            {
                if (PayItem(state.client, state, RenameCard, 1))
                {
                    state.client.role.Name = ((obretix_wwC_MODIFY_PLAYER_NAME)request).Name;
                }
                ((obretix_wwS_MODIFY_PLAYER_NAME)reply).Name = state.client.role.Name;
            },
            [typeof(obretix_wwC_PARTNER_NAME_CHANGE)] = (state, request, reply) =>
            {
                obretix_wwC_PARTNER_NAME_CHANGE name = (obretix_wwC_PARTNER_NAME_CHANGE)request;
                obretix_wwPlayerBackpackMsg partner = Partner(state, name.PlayerBackpackID);
                if (partner != null)
                {
                    partner.PartnerName = name.PartnerName;
                }
            },
            [typeof(obretix_wwC_PARTNER_UPLEVEL)] = (state, request, reply) => PartnerUpLevel(state, (obretix_wwC_PARTNER_UPLEVEL)request, (obretix_wwS_PARTNER_UPLEVEL)reply),
            [typeof(obretix_wwC_PARTNER_UPZIZHI)] = (state, request, reply) => ((obretix_wwS_PARTNER_UPZIZHI)reply).ZizhiLevel = PartnerUpAptitude(state, ((obretix_wwC_PARTNER_UPZIZHI)request).PlayerBakcpackID),
            [typeof(obretix_wwC_PARTNER_SKILL_UPGRADE)] = (state, request, reply) => PartnerSkillUpgrade(state, (obretix_wwC_PARTNER_SKILL_UPGRADE)request, (obretix_wwS_PARTNER_SKILL_UPGRADE)reply),
            [typeof(obretix_wwC_PARTNER_SKILL_REMOVE)] = (state, request, reply) =>
            {
                obretix_wwC_PARTNER_SKILL_REMOVE remove = (obretix_wwC_PARTNER_SKILL_REMOVE)request;
                obretix_wwPlayerBackpackMsg partner = Partner(state, remove.PlayerBackpackID);
                if (partner != null)
                {
                    partner.PartnerSkill.Remove(remove.SkillID);
                }
            },
            [typeof(obretix_wwC_PARTNER_CALL)] = (state, request, reply) =>
            {
                obretix_wwC_PARTNER_CALL call = (obretix_wwC_PARTNER_CALL)request;
                obretix_wwPlayerBackpackMsg partner = Partner(state, call.PlayerBackpackID);
                if (partner != null)
                {
                    partner.PartnerFightStatus = call.Status;
                }
                ((obretix_wwS_PARTNER_CALL)reply).PartnerFightStatus = call.Status;
            },
            [typeof(obretix_wwC_PARTNER_FUTI)] = (state, request, reply) =>
            {
                obretix_wwC_PARTNER_FUTI futi = (obretix_wwC_PARTNER_FUTI)request;
                obretix_wwPlayerBackpackMsg partner = Partner(state, futi.PlayerBackpackID);
                if (partner != null)
                {
                    partner.FutiPos = futi.Pos;
                }
            },
            [typeof(obretix_wwC_PARTNER_FUTI_DIS)] = (state, request, reply) =>
            {
                obretix_wwPlayerBackpackMsg partner = Partner(state, ((obretix_wwC_PARTNER_FUTI_DIS)request).PlayerBackpackID);
                if (partner != null)
                {
                    partner.FutiPos = 0;
                }
            },
            // shop: the trade market and the shop's purchases (Shop.cs), VIP, the rebate hall, the boss auction
            [typeof(obretix_wwC_TRADE_MARKET_OPEN)] = (state, request, reply) =>
            {
                string name = ((obretix_wwC_TRADE_MARKET_OPEN)request).Name.Trim();
                if (name.Length == 0)
                {
                    Send(state.client, new obretix_wwS_EXCEPTION_MSG { Code = BlankShopName });
                }
                ((obretix_wwS_TRADE_MARKET_OPEN)reply).Success = name.Length > 0 ? 1 : 0;
                MarketOf(state).shopName = name.Length > 0 ? name : MarketOf(state).shopName;
            },
            [typeof(obretix_wwC_TRADE_MARKET_PLAYER_LIST)] = (state, request, reply) => ((obretix_wwS_TRADE_MARKET_PLAYER_LIST)reply).obretix_wwTradeMarketMsg.AddRange(MarketOf(state).listings),
            [typeof(obretix_wwC_TRADE_MARKET_LOG)] = (state, request, reply) => ((obretix_wwS_TRADE_MARKET_LOG)reply).LogList.AddRange(MarketOf(state).log),
            [typeof(obretix_wwC_SHOP_BUY_LOG)] = (state, request, reply) => ShopBuyLog(state, (obretix_wwS_SHOP_BUY_LOG)reply),
            // The VIP purchase of num of exchange row 101 (auto-HP's red potion): paid NEED_NUM gold
            // each, its GET_ITEM_INFO num times into the bag, and VIP for num months of 30 days from
            // now or from the end of the running one; the first-VIP gift is given once.
            [typeof(obretix_wwC_VIP_BUY)] = (state, request, reply) =>
            {
                Tables();
                int num = ((obretix_wwC_VIP_BUY)request).Num;
                com.game.data.bean.T_base_exchange_shop row = LoadConfigManager.ExchangeShopContainer.list.Find(r => r.SHOP_ID == 101);
                if (num > 0 && Pay(state.client, state, 1, row.NEED_NUM * num))
                {
                    GiveReward(state.client, state, row.GET_ITEM_INFO, num);
                    long now = System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                    MarketOf(state).vipEndTime = System.Math.Max(now, MarketOf(state).vipEndTime) + num * 30L * 86400000L;
                }
                ((obretix_wwS_VIP_BUY)reply).VipEndTime = MarketOf(state).vipEndTime;
            },
            [typeof(obretix_wwC_VIP_RECEIVE_FIRST)] = (state, request, reply) => ((obretix_wwS_VIP_RECEIVE_FIRST)reply).Flag = MarketOf(state).vipEndTime > 0 ? 1 : 0,
            // The top-up totals: nothing unless a test's TopUp reported a payment (the billing stand-in answers unpaid).
            [typeof(obretix_wwC_GET_PLAYER_WEALTH_EXT)] = (state, request, reply) => ((obretix_wwS_GET_PLAYER_WEALTH_EXT)reply).ExtMsg = WealthExt(state),
            // The rebate hall's investments (diamonds, not top-ups).
            // More can be invested later, up to 10000 in all (Pad_RebateHall.InitRightInvestData), paid in diamonds.
            [typeof(obretix_wwC_REBATE_HALL_LEVEL_INVEST)] = (state, request, reply) =>
            {
                Market market = MarketOf(state);
                int invest = System.Math.Min(10000 - market.levelInvest, System.Math.Max(0, ((obretix_wwC_REBATE_HALL_LEVEL_INVEST)request).Diamond));
                market.levelInvest += Pay(state.client, state, 2, invest) ? invest : 0;
                ((obretix_wwS_REBATE_HALL_LEVEL_INVEST)reply).Diamond = market.levelInvest;
            },
            [typeof(obretix_wwC_REBATE_HALL_LEVEL_INVEST_INFO)] = (state, request, reply) => LevelInvestInfo(state, (obretix_wwS_REBATE_HALL_LEVEL_INVEST_INFO)reply),
            [typeof(obretix_wwC_REBATE_HALL_LEVEL_INVEST_RECEIVE)] = (state, request, reply) => LevelInvestReceive(state, ((obretix_wwC_REBATE_HALL_LEVEL_INVEST_RECEIVE)request).Level, (obretix_wwS_REBATE_HALL_LEVEL_INVEST_RECEIVE)reply),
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
            [typeof(obretix_wwC_REBATE_HALL_WEEK_INVEST_INFO)] = (state, request, reply) =>
            {
                ((obretix_wwS_REBATE_HALL_WEEK_INVEST_INFO)reply).InvestTime = MarketOf(state).weekInvestTime;
                ((obretix_wwS_REBATE_HALL_WEEK_INVEST_INFO)reply).InvestFlag = MarketOf(state).weekClaimed;
            },
            [typeof(obretix_wwC_REBATE_HALL_WEEK_INVEST_RECEIVE)] = (state, request, reply) => WeekInvestReceive(state, ((obretix_wwC_REBATE_HALL_WEEK_INVEST_RECEIVE)request).Pos, (obretix_wwS_REBATE_HALL_WEEK_INVEST_RECEIVE)reply),
            // combat2: the skill panel's upgrade (an active skill learned or one level up) and a skill put in a slot.
            [typeof(obretix_wwC_ZD_SKILL_UPGRADE)] = (state, request, reply) => UpgradeSkill(state, (obretix_wwC_ZD_SKILL_UPGRADE)request, (obretix_wwS_ZD_SKILL_UPGRADE)reply),
            [typeof(obretix_wwC_PUT_ON_SKILL_POS)] = (state, request, reply) => PutOnSkill(state, (obretix_wwC_PUT_ON_SKILL_POS)request, (obretix_wwS_PUT_ON_SKILL_POS)reply),
            // mall (Mall.cs): the points mall's exchanges and their log; the ruins board's info, throws and cooldown reset.
            [typeof(obretix_wwC_SHOP_GET_EXCHANGE_LOG)] = (state, request, reply) => ((obretix_wwS_SHOP_GET_EXCHANGE_LOG)reply).LogMsg.AddRange(state.exchanges.Select(e => new obretix_wwIntIntMapMsg { Key = e.Key, Value = e.Value })),
            [typeof(obretix_wwC_SHOP_EXCHANGE)] = (state, request, reply) => ((obretix_wwS_SHOP_EXCHANGE)reply).NewNum = Exchange(state, ((obretix_wwC_SHOP_EXCHANGE)request).ShopID, ((obretix_wwC_SHOP_EXCHANGE)request).Num),
            [typeof(obretix_wwC_SHOW_XINGXING_INFO)] = (state, request, reply) => RuinsInfo(state, (obretix_wwS_SHOW_XINGXING_INFO)reply),
            [typeof(obretix_wwC_START_XINGXING)] = (state, request, reply) => RuinsThrow(state, (obretix_wwS_START_XINGXING)reply),
            [typeof(obretix_wwC_RESET_XINGXING_TIME)] = (state, request, reply) => ((obretix_wwS_RESET_XINGXING_TIME)reply).ResTime = RuinsReset(state),
            // act (Activities.cs): the lucky treasury's storage tidied.
            [typeof(obretix_wwC_TIDY_LT_STORAGE)] = (state, request, reply) => TidyStorage(state.activities, (obretix_wwS_TIDY_LT_STORAGE)reply),
            // shop (Shop.cs): the rebate hall's claims of the top-up rebates.
            [typeof(obretix_wwC_REBATE_HALL_SINGLE_PAY_RECEIVE)] = (state, request, reply) => SinglePayReceive(state, ((obretix_wwC_REBATE_HALL_SINGLE_PAY_RECEIVE)request).RewardID, (obretix_wwS_REBATE_HALL_SINGLE_PAY_RECEIVE)reply),
            [typeof(obretix_wwC_REBATE_HALL_DAY_SUM_PAY_RECEIVE)] = (state, request, reply) => ((obretix_wwS_REBATE_HALL_DAY_SUM_PAY_RECEIVE)reply).Flag = DaySumPayReceive(state),
            // The first top-up's cumulative tiers: the ones claimed, and a claim (the client asks for the list again).
            [typeof(obretix_wwC_REBATE_HALL_OPEN_SUM_PAY_INFO)] = (state, request, reply) => ((obretix_wwS_REBATE_HALL_OPEN_SUM_PAY_INFO)reply).IdList.AddRange(MarketOf(state).sumPayClaimed),
            [typeof(obretix_wwC_REBATE_HALL_OPEN_SUM_PAY_RECEIVE)] = (state, request, reply) => SumPayReceive(state, ((obretix_wwC_REBATE_HALL_OPEN_SUM_PAY_RECEIVE)request).ReawrdID),
            // welfare: the daily activities missed (belongings' missedActivities), got back at once.
            [typeof(obretix_wwC_WELFARE_HALL_RESOURCE_INFO)] = (state, request, reply) => ((obretix_wwS_WELFARE_HALL_RESOURCE_INFO)reply).DailyActivityTimes = state.activities.missedActivities,
            // A get-back gives the missed activity's t_base_daily_activity REWARD_INFO once a time missed.
            [typeof(obretix_wwC_WELFARE_HALL_RESOURCE_GETBACK)] = (state, request, reply) =>
            {
                Tables();
                GiveReward(state.client, state, LoadConfigManager.DailyActivityContainer.dict[((obretix_wwC_WELFARE_HALL_RESOURCE_GETBACK)request).ActivityType.ToString()].REWARD_INFO, state.activities.missedActivities);
                ((obretix_wwS_WELFARE_HALL_RESOURCE_GETBACK)reply).DailyActivityTimes = state.activities.missedActivities = 0;
            },
        };

        /// <summary>
        /// The player's state, made at its first request from belongings.json.
        /// </summary>
        private PlayerState State(int playerId)
        {
            PlayerState state;
            if (!_states.TryGetValue(playerId, out state))
            {
                state = new PlayerState { playerId = playerId, backpackSize = _data.backpackSize, gold = _data.money, diamond = _data.diamond, bindDiamond = _data.bindDiamond };
                using (JsonDocument file = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "belongings.json"))))
                {
                    JsonElement root = file.RootElement;
                    state.bag = Entries<obretix_wwPlayerBackpackMsg>(root, "bag");
                    state.equipment = Entries<obretix_wwPlayerBackpackMsg>(root, "equipment");
                    foreach (obretix_wwPlayerBackpackMsg item in state.bag.Concat(state.equipment))
                    {
                        item.PlayerID = playerId;
                    }
                    // A career-2 or -3 player's skills are skills2/skillPos2 or skills3/skillPos3.
                    string career = Career(playerId) > 1 ? Career(playerId).ToString() : string.Empty;
                    state.skills = Entries<PlayerZdSkillMsg>(root, "skills" + career);
                    state.skillPos = Entries<obretix_wwSkillPosMsg>(root, "skillPos" + career);
                    state.tasks = Entries<obretix_wwPlayerTaskMsg>(root, "tasks");
                    state.mails = Entries<obretix_wwMailInboxMsg>(root, "mails");
                    state.mails.ForEach(mail => { mail.ReceiverID = playerId; mail.SenderTime = Now() / 1000; });
                    state.titles = Entries<obretix_wwPlayerTitleMsg>(root, "titles");
                    state.xunbaoPool = Entries<obretix_wwIntIntMapMsg>(root, "xunbaoPool");
                    state.xunbaoPrices = Entries<obretix_wwIntIntMapMsg>(root, "xunbaoPrices");
                    state.dragonBoard = Entries<obretix_wwdragonItemInfoMsg>(root, "dragonBoard");
                    state.spiritPool = Entries<obretix_wwXingLingItem>(root, "spiritPool");
                    state.activities = new ActivityState { giftCodes = Entries<string>(root, "giftCodes"), treasuryPool = Entries<int>(root, "luckyTreasury"), instanceTimes = Entries<obretix_wwPlayerInsTimesMsg>(root, "instanceTimes"), instances = Entries<InstanceDef>(root, "instances"), worldMapId = _data.mapId, sevenDayAims = SevenDayAims(root), jctFinished = root.GetProperty("jctFinished").GetInt32(), missedActivities = root.GetProperty("missedActivities").GetInt32() };
                    state.activities.jctId = state.activities.jctFinished + 1;
                    state.activities.points = Entries<obretix_wwS_ACTIVE_INFO>(root, "activeInfo")[0];
                    state.activities.offlineMinutes = _data.offlineMinutes;
                    state.wingSkills = Entries<int>(root, "wingSkills");
                }
                _states[playerId] = state;
            }
            return state;
        }

        /// <summary>
        /// The career of the player with this id (1 when no account holds it).
        /// </summary>
        private int Career(int playerId)
        {
            obretix_wwRoleMsg role = _accounts.Values.SelectMany(roles => roles).FirstOrDefault(r => r.PlayerID == playerId);
            return role != null ? role.Career : 1;
        }

        private static List<T> Entries<T>(JsonElement root, string name)
        {
            return root.GetProperty(name).EnumerateArray().Select(entry => entry.Deserialize<T>(Json)).ToList();
        }
    }
}
