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
            // activities
            public ActivityState activities;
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
            // activities
            [typeof(obretix_wwjjdg_wwC_WELFARE_HALL_SIGN_INFO)] = (state, request, reply) =>
            {
                obretix_wwjjdg_wwS_WELFARE_HALL_SIGN_INFO info = (obretix_wwjjdg_wwS_WELFARE_HALL_SIGN_INFO)reply;
                info.Sign = state.activities.signDays;
                info.Reward = state.activities.signRewards;
            },
            [typeof(obretix_wwC_WELFARE_HALL_SIGN)] = (state, request, reply) =>
            {
                Sign(state.activities, DateTime.Now.Day);
                ((obretix_wwS_WELFARE_HALL_SIGN)reply).Sign = state.activities.signDays;
            },
            [typeof(obretix_wwjjdg_wwC_WELFARE_HALL_SIGN_REPLENISH)] = (state, request, reply) =>
            {
                Sign(state.activities, ((obretix_wwjjdg_wwC_WELFARE_HALL_SIGN_REPLENISH)request).Day);
                ((obretix_wwjjdg_wwS_WELFARE_HALL_SIGN_REPLENISH)reply).Sign = state.activities.signDays;
            },
            [typeof(obretix_wwjjdg_wwC_WELFARE_HALL_SIGN_RECEIVE)] = (state, request, reply) =>
            {
                int day = ((obretix_wwjjdg_wwC_WELFARE_HALL_SIGN_RECEIVE)request).Day;
                state.activities.signRewards |= state.activities.signDays & Bit(day);
                ((obretix_wwjjdg_wwS_WELFARE_HALL_SIGN_RECEIVE)reply).Reward = state.activities.signRewards;
            },
            [typeof(obretix_wwC_GET_RECEIVED_ONLINE_TIME)] = (state, request, reply) => ((obretix_wwS_GET_RECEIVED_ONLINE_TIME)reply).RewardID.AddRange(state.activities.onlineRewards),
            [typeof(obretix_wwC_RECEIVE_ONLINE_TIME_REWARD)] = (state, request, reply) => AddOnce(state.activities.onlineRewards, ((obretix_wwC_RECEIVE_ONLINE_TIME_REWARD)request).RewardID),
            [typeof(obretix_wwC_GET_RECEIVED_FC_LEVEL)] = (state, request, reply) => ((obretix_wwS_GET_RECEIVED_FC_LEVEL)reply).RewardID.AddRange(state.activities.levelRewards),
            [typeof(obretix_wwC_RECEIVE_FC_LEVEL_REWARD)] = (state, request, reply) => AddOnce(state.activities.levelRewards, ((obretix_wwC_RECEIVE_FC_LEVEL_REWARD)request).RewardID),
            [typeof(obretix_wwC_GET_RECEIVED_DOWNAPP)] = (state, request, reply) => ((obretix_wwS_GET_RECEIVED_DOWNAPP)reply).RewardID.AddRange(state.activities.downAppRewards),
            [typeof(obretix_wwC_RECEIVE_DOWNAPP_REWARD)] = (state, request, reply) =>
            {
                AddOnce(state.activities.downAppRewards, 1);
                ((obretix_wwS_RECEIVE_DOWNAPP_REWARD)reply).RewardID = 1;
            },
            [typeof(obretix_wwC_DISCOUNT_PACKAGE_INFO)] = (state, request, reply) => ((obretix_wwS_DISCOUNT_PACKAGE_INFO)reply).RewardID.AddRange(state.activities.discountPackages),
            [typeof(obretix_wwC_DISCOUNT_PACKAGE_BUY)] = (state, request, reply) => AddOnce(state.activities.discountPackages, ((obretix_wwC_DISCOUNT_PACKAGE_BUY)request).RewardID),
            [typeof(obretix_wwC_ACT_CODE_USE)] = (state, request, reply) => ((obretix_wwS_ACT_CODE_USE)reply).Result = UseCode(state.activities, ((obretix_wwC_ACT_CODE_USE)request).Code),
            [typeof(obretix_wwC_ACTIVE_INFO)] = (state, request, reply) =>
            {
                obretix_wwS_ACTIVE_INFO info = (obretix_wwS_ACTIVE_INFO)reply;
                info.NumList.AddRange(state.activities.pointChests);
                info.DayNumList.AddRange(state.activities.dayPointChests);
                info.RewardState.AddRange(state.activities.boxStates);
            },
            [typeof(obretix_wwC_ACTIVE_RECEIVE)] = (state, request, reply) => ClaimPoints(state.activities, (obretix_wwC_ACTIVE_RECEIVE)request, (obretix_wwS_ACTIVE_RECEIVE)reply),
            [typeof(obretix_wwC_ACTIVE_REWARDBOX)] = (state, request, reply) => OpenBox(state.activities, ((obretix_wwC_ACTIVE_REWARDBOX)request).ActiveID, (obretix_wwS_ACTIVE_REWARDBOX)reply),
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
            },
            [typeof(obretix_wwC_SD_JCT)] = (state, request, reply) => ((obretix_wwS_SD_JCT)reply).JctID = state.activities.jctFinished,
            [typeof(obretix_wwC_ENTER_JCT)] = (state, request, reply) => EnterJct(state.activities, (obretix_wwS_ENTER_JCT)reply),
            [typeof(obretix_wwC_ENTER_INSTANCE)] = (state, request, reply) => EnterInstance(state.activities, ((obretix_wwC_ENTER_INSTANCE)request).InstanceID, (obretix_wwS_ENTER_INSTANCE)reply),
            [typeof(obretix_wwC_QUIT_MAP)] = (state, request, reply) => ((obretix_wwS_QUIT_MAP)reply).MapID = state.activities.worldMapId,
            [typeof(obretix_wwC_ENTER_QZBG)] = (state, request, reply) => ((obretix_wwS_ENTER_QZBG)reply).EndTime = EventEnd(),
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
            [typeof(obretix_wwC_GET_SEVENDAY_AIM_DATA)] = (state, request, reply) => ((obretix_wwS_GET_SEVENDAY_AIM_DATA)reply).SevenAimMsgList.AddRange(state.activities.sevenDayAims.Select(a => a.Clone())),
            [typeof(obretix_wwC_RECEIVE_SEVENDAY_AIM_REWARD)] = (state, request, reply) => ((obretix_wwS_RECEIVE_SEVENDAY_AIM_REWARD)reply).Succ = TakeSevenDayReward(state.activities, ((obretix_wwC_RECEIVE_SEVENDAY_AIM_REWARD)request).AimID),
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
                    state.activities = new ActivityState { giftCodes = Entries<string>(root, "giftCodes"), treasuryPool = Entries<int>(root, "luckyTreasury"), instanceTimes = Entries<obretix_wwPlayerInsTimesMsg>(root, "instanceTimes"), instances = Entries<InstanceDef>(root, "instances"), worldMapId = _data.mapId, sevenDayAims = SevenDayAims(root), jctFinished = root.GetProperty("jctFinished").GetInt32() };
                    state.activities.jctId = state.activities.jctFinished + 1;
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
